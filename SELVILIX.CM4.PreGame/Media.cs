/*
 * Holds one media record: a full name and a short name, each after its own gender byte and stored
 * with CM4String, followed by 41 opaque bytes, the key and the id. Write repeats Load's order
 * exactly, so the two methods must change together.
 */
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    public class Media
    {
        
        public byte a; // 1 byte
        public byte[] b;
        public byte namegender;
        public string name;
        public byte shortnamegender;
        public string shortname;
        public int key;
        public int id;

        PreGameData _pre_game_data = null;

        public Media(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }


        public void Load(BinaryReader r, long offset)
        {
            namegender = r.ReadByte();
            name = CM4String.ReadString(r);
            shortnamegender = r.ReadByte();
            shortname = CM4String.ReadString(r);
            // These 41 bytes are kept verbatim.
            b = r.ReadBytes(41);
            key = r.ReadInt32();
            id = r.ReadInt32();
        }


        public void Write(BinaryWriter w)
        {
            w.Write(namegender);
            CM4String.WriteString(name,w);
            w.Write(shortnamegender);
            CM4String.WriteString(shortname,w);
            w.Write(b);
            w.Write(key);
            w.Write(id);
        }
    }
}
