/*
 * Reads and writes one nation record whose length depends on four count-prefixed arrays, and wraps
 * a list of such records as NationTable. Each array is preceded by a single count byte, so it can
 * hold 0 to 255 entries; Write emits the count as (byte)Length, and a longer array would wrap the
 * count (256 becomes 0) and misalign the next record. Person and Contract reach these records
 * through the nations table by position.
 */
using System.IO;
using System.Collections;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
    /// <summary>
    /// Typed wrapper over CollectionBase; the indexer casts, so a non-Nation stored through the
    /// base List throws InvalidCastException on get.
    /// </summary>
    public class NationTable : CollectionBase
    {
        public Nation this[int index]
        {
            get
            {
                return (Nation)List[index];
            }

            set
            {
                List[index] = value;
            }
        }
        public int Add(Nation nation)
        {
            return List.Add(nation);
        }
        public void Insert(int index, Nation nation)
        {
            List.Insert(index, nation);
        }
        public void Remove(Nation nation)
        {
            List.Remove(nation);
        }
    }
	public class Nation
	{
		public byte[]           a; // 125
		public byte[]           b; // 4
		public int[]            ar1;
		public int[]            ar2;
		public long[]           ar3;
		
		public string name;
		public string shortname;
		public CM4ClubColours[] colours;
		
		public int key;
        public int id;

        private PreGameData _pre_game_data = null;

        #region Constructors
        public Nation(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r, long offset)
        {
            // 125 opaque bytes kept only for round-tripping.
            a = r.ReadBytes(125);
            int count = r.ReadByte();
            ar1 = new int[count];
            for (int i = 0; i < count; i++)
                ar1[i] = r.ReadInt32();
            b = r.ReadBytes(4);
            name = CM4String.ReadString(r);
            shortname = CM4String.ReadString(r);
            count = r.ReadByte();
            colours = new CM4ClubColours[count];
            for (int i = 0; i < count; i++)
                colours[i] = new CM4ClubColours(new CM4Colour(r), new CM4Colour(r), new CM4Colour(r));
            count = r.ReadByte();
            ar2 = new int[count];
            for (int i = 0; i < count; i++)
                ar2[i] = r.ReadInt32();
            count = r.ReadByte();
            ar3 = new long[count];
            for (int i = 0; i < count; i++)
                ar3[i] = r.ReadInt64();
            key = r.ReadInt32();
            id = r.ReadInt32();
        }
        public void Write(BinaryWriter w)
        {
            w.Write(a);
            w.Write((byte)ar1.Length);
            for (int i = 0; i < ar1.Length; i++)
                w.Write(ar1[i]);
            w.Write(b);
            CM4String.WriteString(name, w);
            CM4String.WriteString(shortname, w);
            w.Write((byte)colours.Length);
            for (int i = 0; i < colours.Length; i++)
            {
                w.Write(colours[i].Foreground._colour);
                w.Write(colours[i].Background._colour);
                w.Write(colours[i].Trim._colour);
            }
            w.Write((byte)ar2.Length);
            for (int i = 0; i < ar2.Length; i++)
                w.Write(ar2[i]);
            // ar3 entries are 8 bytes each, so three entries take 1 + 24 bytes.
            w.Write((byte)ar3.Length);
            for (int i = 0; i < ar3.Length; i++)
                w.Write(ar3[i]);
            w.Write(key);
            w.Write(id);
        }
        #endregion

        #region Properties
        public string Name { get { return name; } }
        public int ID { get { return id; } }
        public int Key { get { return key; } }
        #endregion

        #region Overridden Methods
        public override string ToString()
        {
            return name;
        }
        #endregion
    }
}
