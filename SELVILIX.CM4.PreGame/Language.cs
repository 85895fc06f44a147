/*
 * Holds one language record: a gender byte and a name read with CM4String, then 13 opaque bytes,
 * the key and the id. Load reads these and Write writes them back in the same sequence.
 */
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    public class Language
    {
        
        public byte a;
        public byte[] b;
        public byte namegender;
        public string name;
        public int key;
        public int id;

        PreGameData _pre_game_data = null;

        public Language(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }


        public void Load(BinaryReader r, long offset)
        {
            namegender = r.ReadByte();
            name = CM4String.ReadString(r);
            // The 13-byte block must keep its length so that key and id stay aligned.
            b = r.ReadBytes(13);
            key = r.ReadInt32();
            id = r.ReadInt32();
        }


        public void Write(BinaryWriter w)
        {
            w.Write(namegender);
            CM4String.WriteString(name,w);
            w.Write(b);
            w.Write(key);
            w.Write(id);
        }
    }
}
