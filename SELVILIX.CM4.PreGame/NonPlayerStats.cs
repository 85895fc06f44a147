/*
 * Holds one stats record as 29 opaque bytes followed by a 32-bit key and id, 37 bytes in all; Load
 * and Write share that order, so the bytes round-trip unchanged.
 */
using System.IO;
using SELVILIX.CM4.Utility;

namespace SELVILIX.CM4.PreGame
{
	public class NonPlayerStats
	{
		public byte[] data;
		
		public int key;
		public int id;
		
        private PreGameData _pre_game_data = null;

        #region Constructors
        public NonPlayerStats(PreGameData pgd)
        {
            _pre_game_data = pgd;
        }
        #endregion

        #region Methods
        public void Load(BinaryReader r, long offset)
        {
            data = r.ReadBytes(29);
            key = r.ReadInt32();
            id = r.ReadInt32();
        }
        public void Write(BinaryWriter w)
        {
            w.Write(data);
            w.Write(key);
            w.Write(id);
        }
        #endregion
    }
}
