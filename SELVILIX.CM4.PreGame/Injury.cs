/*
 * Holds one injury record: a name and a singular form, each after a one-byte gender value and
 * stored with CM4String, then 9 opaque bytes, the key and the id. Load and Write walk the fields
 * in the same order, so the two must change together.
 */
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    public class Injury
    {
        
        public byte a;
        public byte[] b;
        public byte namegender;
        public string name;
        public byte singulargender;
        public string singular;
        public int key;
        public int id;

        PreGameData _pre_game_data = null;

        public Injury(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }

        public void Load(BinaryReader r, long offset)
        {
            namegender = r.ReadByte();
            name = CM4String.ReadString(r);
            // The single byte a sits between the name and the singular gender byte, not at the
            // start of the record.
            a = r.ReadByte();
            singulargender = r.ReadByte();
            singular = CM4String.ReadString(r);
            b = r.ReadBytes(9);
            key = r.ReadInt32();
            id = r.ReadInt32();
        }


        public void Write(BinaryWriter w)
        {
            w.Write(namegender);
            CM4String.WriteString(name,w);
            w.Write(a);
            w.Write(singulargender);
            CM4String.WriteString(singular,w);
            w.Write(b);
            w.Write(key);
            w.Write(id);
        }
    }
}
