/*
 * Holds one name record: a gender byte, a CM4String-encoded text, a 16-bit count, a nation value,
 * then key and id. Load and Write use the same order, so records round-trip unchanged, and Person
 * reads Text when it turns its name keys into strings.
 */
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
	public class Name
    {
        private short m_count;
        private int   m_nation;
        private byte  namegender;
        private string name;
        public int key;
        public int id;

        private PreGameData _pre_game_data = null;

        #region Constructors
        public Name(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r, long offset)
        {
            namegender = r.ReadByte();
            // The string's length is decided by CM4String, so this record has no fixed size and
            // later fields follow wherever the string ends.
            name = CM4String.ReadString(r);
            m_count = r.ReadInt16();
            m_nation = r.ReadInt32();
            key = r.ReadInt32();
            id = r.ReadInt32();
        }
        public void Write(BinaryWriter w)
        {
            w.Write(namegender);
            CM4String.WriteString(name, w);
            w.Write(m_count);
            w.Write(m_nation);
            w.Write(key);
            w.Write(id);
        }
        #endregion

        #region Properties
        public string Text { get { return name; } }
        #endregion
    }
}
