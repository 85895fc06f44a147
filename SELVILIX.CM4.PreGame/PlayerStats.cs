/*
 * Holds one player's ratings as a raw 66-byte block followed by two 32-bit integers, key and id,
 * giving a fixed 74-byte record. Load reads the three parts in that order from a shared
 * BinaryReader, and Write emits them in the same order, so an unedited record is written back byte
 * for byte. Each property maps one position of data, from 1 to 65, to a byte rating. Setters store
 * only values from 0 to 20 and silently ignore anything larger, so an out-of-range edit leaves the
 * old value in place.
 */
using System.IO;

namespace SELVILIX.CM4.PreGame
{
	public class PlayerStats
	{
		/// <summary>
		/// Raw rating bytes. The array is null until Load runs, so every property throws before
		/// then. Byte 0 has no property and is carried through Load and Write untouched.
		/// </summary>
		public byte[] data;
		/// <summary>
		/// Little-endian 32-bit value at record offset 66, directly after the rating bytes; id
		/// follows at offset 70.
		/// </summary>
		public int key;
		public int id;

		//parent PreGameData
		private PreGameData _pre_game_data = null;

		public PlayerStats(PreGameData pgd)
		{
			_pre_game_data = pgd;
		}

		/// <summary>
		/// Consumes exactly 74 bytes (66 + 4 + 4) from the reader's current position, leaving the
		/// stream at the start of whatever the caller reads next. The order here must match Write.
		/// </summary>
		public void Load(BinaryReader r, long offset)
		{
			// ReadBytes returns fewer bytes if the stream ends early; in that case the
			// higher-indexed properties throw IndexOutOfRangeException.
			data = r.ReadBytes(66);
			key = r.ReadInt32();
			id = r.ReadInt32();
		}

		/// <summary>
		/// Writes data as it is, with no length prefix, so the array must still hold 66 bytes for
		/// the next record to start where a reader expects it.
		/// </summary>
		public void Write(BinaryWriter w)
		{
			w.Write(data);
			w.Write(key);
			w.Write(id);
		}

		#region Properties

		/// <summary>
		/// Byte 1 is the first rated position. For example, setting 15 stores 15 at data[1], while
		/// setting 21 is dropped and the getter still returns the previous value.
		/// </summary>
		public byte Goalkeeper{
			get {
				return data[1];
			}
			
			set {
				// The lower bound always holds for a byte, so only the upper limit of 20 can
				// reject a value.
				if(value >= 0 && value <= 20)
					data[1] = value;
			}
		}
		
		public byte Sweeper{
			get {
				return data[2];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[2] = value;
			}
		}
		
		public byte Defender{
			get {
				return data[3];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[3] = value;
			}
		}
		
		public byte DefensiveMidfielder{
			get {
				return data[4];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[4] = value;
			}
		}
		
		public byte Midfielder{
			get {
				return data[5];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[5] = value;
			}
		}
		
		public byte AttackingMidfielder{
			get {
				return data[6];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[6] = value;
			}
		}
		
		public byte Attacker{
			get {
				return data[7];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[7] = value;
			}
		}
		
		public byte Wingback{
			get {
				return data[8];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[8] = value;
			}
		}

		public byte FreeRole
		{
			get {
				return data[9];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[9] = value;
			}
		}
		
		/// <summary>
		/// Bytes 10 to 12 hold the right, left and central ratings in consecutive positions.
		/// </summary>
		public byte RightSide{
			get {
				return data[10];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[10] = value;
			}
		}
		
		public byte LeftSide{
			get {
				return data[11];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[11] = value;
			}
		}
		
		public byte Central{
			get {
				return data[12];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[12] = value;
			}
		}
		
		/// <summary>
		/// Byte 13 starts a run of ratings that continues without gaps to byte 65. In this region
		/// each property's index is one more than the one before it.
		/// </summary>
		public byte Crossing{
			get {
				return data[13];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[13] = value;
			}
		}
		
		public byte Dribbling{
			get {
				return data[14];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[14] = value;
			}
		}
		
		public byte Finishing{
			get {
				return data[15];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[15] = value;
			}
		}
		
		public byte Heading{
			get {
				return data[16];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[16] = value;
			}
		}

		public byte LongShots{
			get {
				return data[17];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[17] = value;
			}
		}

		public byte Marking{
			get {
				return data[18];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[18] = value;
			}
		}

		public byte OffTheBall{
			get {
				return data[19];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[19] = value;
			}
		}

		public byte Passing{
			get {
				return data[20];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[20] = value;
			}
		}

		public byte Penalties{
			get {
				return data[21];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[21] = value;
			}
		}

		public byte Tackling{
			get {
				return data[22];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[22] = value;
			}
		}

		public byte Creativity{
			get {
				return data[23];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[23] = value;
			}
		}

		/// <summary>
		/// Bytes 24 to 34 hold the ratings from Handling to Reflexes. Getters do no checks, so a
		/// value above 20 read from disk is returned as it is.
		/// </summary>
		public byte Handling{
			get {
				return data[24];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[24] = value;
			}
		}

		public byte AerialAbility{
			get {
				return data[25];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[25] = value;
			}
		}

		public byte CommandOfArea{
			get {
				return data[26];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[26] = value;
			}
		}

		public byte Communication{
			get {
				return data[27];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[27] = value;
			}
		}

		public byte Kicking{
			get {
				return data[28];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[28] = value;
			}
		}

		public byte Throwing{
			get {
				return data[29];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[29] = value;
			}
		}

		public byte Anticipation{
			get {
				return data[30];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[30] = value;
			}
		}

		public byte Decisions{
			get {
				return data[31];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[31] = value;
			}
		}

		public byte OneOnOne{
			get {
				return data[32];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[32] = value;
			}
		}

		public byte Positioning{
			get {
				return data[33];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[33] = value;
			}
		}

		public byte Reflexes{
			get {
				return data[34];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[34] = value;
			}
		}

		public byte ThrowIns{
			get {
				return data[35];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[35] = value;
			}
		}

		public byte FirstTouch{
			get {
				return data[36];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[36] = value;
			}
		}

		public byte Technical{
			get {
				return data[37];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[37] = value;
			}
		}

		/// <summary>
		/// LeftFoot and RightFoot sit in adjacent bytes 38 and 39 and are validated separately, so
		/// nothing ties their values together.
		/// </summary>
		public byte LeftFoot{
			get {
				return data[38];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[38] = value;
			}
		}

		public byte RightFoot{
			get {
				return data[39];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[39] = value;
			}
		}

		public byte Flair{
			get {
				return data[40];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[40] = value;
			}
		}

		public byte Corners{
			get {
				return data[41];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[41] = value;
			}
		}

		public byte Teamwork{
			get {
				return data[42];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[42] = value;
			}
		}

		public byte WorkRate{
			get {
				return data[43];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[43] = value;
			}
		}

		public byte LongThrows{
			get {
				return data[44];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[44] = value;
			}
		}

		public byte Eccentricity{
			get {
				return data[45];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[45] = value;
			}
		}

		public byte RushingOut{
			get {
				return data[46];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[46] = value;
			}
		}

		public byte TendencyToPunch{
			get {
				return data[47];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[47] = value;
			}
		}

		public byte Acceleration{
			get {
				return data[48];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[48] = value;
			}
		}

		public byte SetPieces{
			get {
				return data[49];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[49] = value;
			}
		}

		public byte Strength{
			get {
				return data[50];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[50] = value;
			}
		}

		public byte Stamina{
			get {
				return data[51];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[51] = value;
			}
		}

		/// <summary>
		/// As with every setter, a rejected value gives the caller no signal. A caller that needs
		/// to know must read the property back after setting it.
		/// </summary>
		public byte Pace{
			get {
				return data[52];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[52] = value;
			}
		}

		public byte Jumping{
			get {
				return data[53];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[53] = value;
			}
		}

		public byte Influence{
			get {
				return data[54];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[54] = value;
			}
		}

		public byte Dirtiness{
			get {
				return data[55];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[55] = value;
			}
		}

		public byte Balance{
			get {
				return data[56];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[56] = value;
			}
		}

		public byte Bravery{
			get {
				return data[57];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[57] = value;
			}
		}

		public byte Consistency{
			get {
				return data[58];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[58] = value;
			}
		}

		public byte Aggression{
			get {
				return data[59];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[59] = value;
			}
		}

		public byte Agility{
			get {
				return data[60];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[60] = value;
			}
		}

		public byte ImportantMatches{
			get {
				return data[61];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[61] = value;
			}
		}

		public byte InjuryProneness{
			get {
				return data[62];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[62] = value;
			}
		}

		public byte Versatility{
			get {
				return data[63];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[63] = value;
			}
		}

		public byte NaturalFitness{
			get {
				return data[64];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[64] = value;
			}
		}

		/// <summary>
		/// Byte 65 is the last byte of the 66-byte block; any higher index would fall outside data
		/// and throw.
		/// </summary>
		public byte Determination{
			get {
				return data[65];
			}
			
			set {
				if(value >= 0 && value <= 20)
					data[65] = value;
			}
		}

		#endregion
	}
}
