/*
 * Holds one fixed-size mental-attribute record for a person and copies it between a binary stream
 * and fields: nine single bytes, then a 32-bit key and id, 17 bytes in all. Load and Write walk
 * the fields in the same order, so a loaded record is written back byte for byte. Each of the
 * eight named properties checks that a new value lies in 0 to 20 and throws CM4PreGameException
 * otherwise. Person finds its record by using its own key as a position in PeopleDB's
 * mentalattributes list.
 */
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    public class MentalAttributes
    {
        /// <summary>
        /// Leading byte with no property; it is kept so Write can reproduce it.
        /// </summary>
        private byte m_unknown;
        private byte m_adaptability;
        private byte m_ambition;
        private byte m_loyalty;
        private byte m_pressure;
        private byte m_professionalism;
        private byte m_sportsmanship;
        private byte m_temperament;
        private byte m_controversy;
        public int key;
        public int id;

        private PreGameData _pre_game_data = null;

        #region Constructors
        public MentalAttributes(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reads from the reader's current position. Values are stored as read, without the 0 to 20
        /// check, so a stored 25 survives Load and Write and only a later setter call would reject
        /// it.
        /// </summary>
        public void Load(BinaryReader r, long offset)
        {
            m_unknown = r.ReadByte();
            m_adaptability = r.ReadByte();
            m_ambition = r.ReadByte();
            m_loyalty = r.ReadByte();
            m_pressure = r.ReadByte();
            m_professionalism = r.ReadByte();
            m_sportsmanship = r.ReadByte();
            m_temperament = r.ReadByte();
            m_controversy = r.ReadByte();
            key = r.ReadInt32();
            id = r.ReadInt32();
        }
        /// <summary>
        /// Field order must match Load exactly, or the next record in the file would be read from
        /// the wrong offset.
        /// </summary>
        public void Write(BinaryWriter w)
        {
            w.Write(m_unknown);
            w.Write(m_adaptability);
            w.Write(m_ambition);
            w.Write(m_loyalty);
            w.Write(m_pressure);
            w.Write(m_professionalism);
            w.Write(m_sportsmanship);
            w.Write(m_temperament);
            w.Write(m_controversy);
            w.Write(key);
            w.Write(id);
        }
        #endregion

        #region Properties
        /// <summary>
        /// The range check runs only on set; a value of 21 throws and leaves the old value in
        /// place.
        /// </summary>
        public byte Adaptability { get { return m_adaptability; } set { if (value >= 0 && value <= 20) m_adaptability = value; else throw new CM4PreGameException("Adaptability must be between 0 and 20 inclusive"); } }
        public byte Ambition     { get { return m_ambition;     } set { if (value >= 0 && value <= 20) m_ambition = value;     else throw new CM4PreGameException("Ambition must be between 0 and 20 inclusive"); } }
        public byte Loyalty      { get { return m_loyalty;      } set { if (value >= 0 && value <= 20) m_loyalty = value;      else throw new CM4PreGameException("Loyalty must be between 0 and 20 inclusive"); } }
        public byte Pressure     { get { return m_pressure;     } set { if (value >= 0 && value <= 20) m_pressure = value;     else throw new CM4PreGameException("Pressure must be between 0 and 20 inclusive"); } }
        public byte Professionalism { get { return m_professionalism; } set { if (value >= 0 && value <= 20) m_professionalism = value; else throw new CM4PreGameException("Professionalism must be between 0 and 20 inclusive"); } }
        public byte Sportsmanship   { get { return m_sportsmanship;   } set { if (value >= 0 && value <= 20) m_sportsmanship = value;   else throw new CM4PreGameException("Sportsmanship must be between 0 and 20 inclusive"); } }
        public byte Temperament     { get { return m_temperament;     } set { if (value >= 0 && value <= 20) m_temperament = value;     else throw new CM4PreGameException("Temperament must be between 0 and 20 inclusive"); } }
        public byte Controversy     { get { return m_controversy;     } set { if (value >= 0 && value <= 20) m_controversy = value;     else throw new CM4PreGameException("Controversy must be between 0 and 20 inclusive"); } }
        #endregion
    }
}
