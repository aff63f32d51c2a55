/*
 * Static helpers that move values between ints and per-bit arrays, select the text of a
 * NumericUpDown, and split a binary file into fixed-size byte pages. Bit i of an int maps to array
 * index i, least significant bit first. LoadBin fills the caller's list in place, so any earlier
 * contents are lost.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace PelneMex
{
	class Function
	{
		public static void IntToBinArr(int value, bool[] BinArr)
		{
			for (int i = 0; i < BinArr.Length; i++)
			{
				// For example, value 5 with a four-element array gives true, false, true, false.
				BinArr[i] = ((value >> i) & 0x01) == 1;
			}
		}

		public static void IntToBinArr(int value, bool[] BinArr, int size)
		{
			for (int i = 0; i < size; i++)
			{
				BinArr[i] = ((value >> i) & 0x01) == 1;
			}
		}

		public static void IntToBinArr(int value, int[] BinArr, int size)
		{
			for (int i = 0; i < size; i++)
			{
				BinArr[i] = ((value >> i) & 0x01);
			}
		}

		public static int BinArrToInt(bool[] BinArr, int size)
		{
			int ret = 0;
			for (int i = 0; i < size; i++)
			{
				if (BinArr[i])
				{
					ret += (0x01 << i);
				}
			}
			return ret;
		}

		public static int BinArrToInt(int[] BinArr, int size)
		{
			int ret = 0;
			for (int i = 0; i < size; i++)
			{
				if (BinArr[i] > 0)
				{
					ret += (0x01 << i);
				}
			}
			return ret;
		}

		public static int BinArrToInt(bool[] BinArr)
		{
			int ret = 0;
			// Only the first eight entries are read whatever the array length, so the array needs
			// at least eight elements.
			for (int i = 0; i < 8; i++)
			{
				if (BinArr[i])
				{
					ret += (0x01 << i);
				}
			}
			return ret;
		}

		public static void NudSelectAll(object sender)
		{
			NumericUpDown _nud = sender as NumericUpDown;
			if(_nud != null)
			{
				// The length is taken from the value formatted with three decimals, so 1.5 selects
				// the five characters of "1.500".
				_nud.Select(0, _nud.Value.ToString("F3").Length);
			}
		}


		public static bool LoadBin(string fileName, List<byte[]> binaries, int pageSize)
		{
			using (BinaryReader br = new BinaryReader(File.OpenRead(fileName)))
			{

				binaries.Clear();

				int ipos = 0;
				int filesize = (int)br.BaseStream.Length;
				// This allocates as many pages as the file fills and pre-fills the last one with
				// 0xFF. A 10-byte file with 4-byte pages gives three pages, with bytes 8 and 9 in
				// page 2 and its last two bytes left at 0xFF. An 8-byte file gets two pages.
				for(int i=0;i<(filesize+pageSize-1)/pageSize;i++)
				{
					binaries.Add(new byte[pageSize]);

					if (i == (filesize - 1) / pageSize)
					{
						for(int k=0;k<pageSize;k++)
						{
							binaries[i][k] = 0xFF;
						}
					}
				}

				while (ipos < filesize)     // loop until the whole file is read
				{
					// The quotient picks the page and the remainder the offset: byte 9 with 4-byte
					// pages goes to page 2, offset 1.
					binaries[(ipos / pageSize)][ipos % pageSize] = br.ReadByte();
					ipos++;
				}
			}
			// An empty file adds no page, so this is false for it.
			return binaries.Count > 0;
		}


	}
}
