/*
 * Abstract base holding a device's registers in a dictionary keyed by address string. Subclasses
 * fill the dictionary through RegistRegisters and set the total and admin-only counts. The base then updates
 * values, answers lookups and builds the text exchanged with the device. Read and write strings
 * start with the register count as two hex digits, followed by concatenated addresses or
 * address-and-value pairs. SetVals parses replies in that same pair layout.
 */
using System;
using System.Collections.Generic;

namespace PelneMex
{
	abstract class RegisterCotrollerBase
	{
		/// <summary>
		/// SetVals looks registers up by two-character substrings of the reply, so keys must use
		/// that exact form.
		/// </summary>
		protected Dictionary<string, SingleRegister> m_dicReg = new Dictionary<string, SingleRegister>();

		protected int m_iAdminRegCnt;
		protected int m_iTotalRegCnt;

		public Dictionary<string, SingleRegister> Registers
		{
			get { return m_dicReg; }
		}
		public string OneByteAddr { get; set; }
		public string OneByteVal { get; set; }
		public int TotalRegCnt { get { return m_iTotalRegCnt; } }

		/// <summary>
		/// Non-admin callers get the total minus the admin-only count.
		/// </summary>
		public int GetRegCnt(bool isAdmin)
		{
			int iRegCnt = 0;
			if(isAdmin)
			{
				iRegCnt = m_iTotalRegCnt;
			}
			else
			{
				iRegCnt = m_iTotalRegCnt - m_iAdminRegCnt;
			}
			return iRegCnt;
		}

		public abstract void RegistRegisters();
		public abstract void SetBitEnabled();

		/// <summary>
		/// Unknown addresses are silently ignored here and in ForceSetVal.
		/// </summary>
		public void SetVal(string addr, string value)
		{
			if (m_dicReg.ContainsKey(addr) == false)
			{
				return;
			}
			m_dicReg[addr].SetVal(value);
		}

		public void ForceSetVal(string addr, string value)
		{
			if (m_dicReg.ContainsKey(addr) == false)
			{
				return;
			}
			// 항상 Force 시킨다.
			m_dicReg[addr].ForceSetVal(value);
		}

		public void SetVals(int cnt, string data)
		{
			try
			{
				//addr : val+addr : val
				for(int i=0; i<cnt; i++)
				{
					// Each entry spans four characters, two for the address and two for the value.
					// With cnt 2 and "10AB11CD", register "10" gets "AB" and "11" gets "CD".
					string tmpAddr = data.Substring(i*4, 2);
					string tmpVal = data.Substring(i * 4 + 2, 2);
					m_dicReg[tmpAddr].ForceSetVal(tmpVal);
				}
			}
			catch (Exception ex)
			{
				// An unknown address or short data ends the loop here. Entries already applied
				// stay set, and the rest are skipped.
				SystemLog.ERROUT(string.Format("[{0}][SetVals({1},{2})]", ToString(), cnt, data));
				SystemLog.ERROUT(ex.ToString());
			}
		}

		public string GetRegisterName(string addr)
		{
			if (addr == null || addr == "")
				return "";
			if (m_dicReg.ContainsKey(addr))
				return m_dicReg[addr].RegName;
			return "";
		}

		public string GetRegisterValue(string addr)
		{
			if (addr == null || addr == "")
				return "";
			if (m_dicReg.ContainsKey(addr))
				return m_dicReg[addr].Value;
			return "";
		}

		public bool GetRegisterBitEnabled(string addr, int index)
		{
			if (addr == null || addr == "")
				return false;
			// The index is not range-checked, so it must lie within the register's BitEnabled
			// array.
			return m_dicReg.ContainsKey(addr) && m_dicReg[addr].BitEnabled[index];
		}

		public string GetBitName(string addr, int index)
		{
			if (addr == null || addr == "")
				return "";
			if (m_dicReg.ContainsKey(addr))
				return m_dicReg[addr].BitName[index];
			return "";
		}

		/// <summary>
		/// Write 할 문자열을 만든다.
		/// 전체 개수, 다룰 addr 전체 예) 13AA1234....
		/// </summary>
		/// <param name="writePreserveReg">예약된 레지스터도 모두 쓸지 여부</param>
		/// <returns></returns>
		public string GetWriteStr(bool writePreserveReg)
		{
			int iRegCnt = 0;
			string data = "";
			if (writePreserveReg)
			{
				foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
				{
					iRegCnt++;
					// Pairs are appended in dictionary enumeration order, with no separator
					// between address and value.
					data += string.Format("{0}{1}", item.Value.Addr, item.Value.Value);
				}
			}
			else
			{
				foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
				{
					if (!item.Value.IsPreserve)
					{
						iRegCnt++;
						data += string.Format("{0}{1}", item.Value.Addr, item.Value.Value);
					}
				}
			}
			// Two hex digits only hold counts up to 255: three registers give the prefix "03".
			return string.Format("{0}{1}", iRegCnt.ToString("X2"), data);
		}

		/// <summary>
		/// 파일에 저장할 문자열을 만든다.
		/// 한 줄에 ADDR:VALUE 형식
		/// </summary>
		/// <returns></returns>
		public string GetFileSaveStr()
		{
			// One header line is written, then one address:value line per register, each ending in
			// "\n".
			string data = "ADDR:VALUE\n";
			foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
			{
				data += string.Format("{0}:{1}\n", item.Value.Addr, item.Value.Value);
			}
			return data;
		}

		/// <summary>
		/// Read 할 문자열을 만든다.
		/// 전체 개수, 다룰 addr 전체 예) 13....
		/// </summary>
		/// <returns></returns>
		public string GetReadStr()
		{
			// The prefix comes from m_iTotalRegCnt, not the dictionary size, so it matches the
			// addresses that follow only while a subclass keeps the two equal.
			string data = string.Format("{0:X2}", m_iTotalRegCnt);
			foreach (KeyValuePair<string, SingleRegister> item in m_dicReg)
			{
				data += item.Value.Addr;
			}
			return data;
		}

		public bool HasRegister(string keyStr)
		{
			return m_dicReg.ContainsKey(keyStr);
		}
	}
}
