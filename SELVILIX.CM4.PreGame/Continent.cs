/*
 * Holds one continent record of a fixed 17 bytes: 9 opaque bytes, then key and id as 32-bit
 * integers. Load reads it and Write writes it back in the same order, and Text uses id to find the
 * localized name in lang_db.
 */
using System.IO;
using SELVILIX.CM4.Language;

namespace SELVILIX.CM4.PreGame
{
    public class Continent
    {
        public byte[] a;
        public int key;
        public int id;

        PreGameData _pre_game_data = null;

        public Continent(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }

        public void Load(BinaryReader r, long offset)
        {
            a = r.ReadBytes(9);
            key = r.ReadInt32();
            id = r.ReadInt32();
        }


        public void Write(BinaryWriter w)
        {
            
            w.Write(a);
            w.Write(key);
            w.Write(id);
        }

        public ContinentName Text
        {
            get
            {
                return (ContinentName)_pre_game_data.lang_db.continents[id];
            }
            
        }


    }
}
