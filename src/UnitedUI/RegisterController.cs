/*
 * Builds the table of chip registers this tool can show, each keyed by a two-character uppercase
 * hex address and carrying eight bit names, then decides which bits the UI may edit. The
 * constructor fills the table through RegistRegisters, which ends by calling SetBitEnabled and
 * recording the register count. After construction every entry exists, the edit masks are set and
 * the count is current. The masks depend on Define.LoginId as read at that moment: non-admin users
 * get narrower masks for a fixed set of registers, and register 5D is locked for everyone.
 */
using System.Linq;
using PelneMex;

namespace UnitedUI
{
    /// <summary>
    /// Register definitions for one chip, stored in the inherited m_dicReg and counted in
    /// m_iTotalRegCnt; only this class decides which addresses exist and how their bits are named.
    /// </summary>
    class RegisterController : RegisterCotrollerBase
    {
        /// <summary>
        /// Building the table here means a new instance is ready with no further calls, and its
        /// edit masks come from the login current at this point, so the order of login and
        /// construction matters.
        /// </summary>
        public RegisterController()
        {
            RegistRegisters();
        }
        
        /// <summary>
        /// Each entry is stored by indexer assignment, so running this again replaces the registers
        /// with fresh objects instead of failing on duplicate keys, and a repeated key in the list
        /// would keep only its last definition. The two boolean arguments and the empty string are
        /// interpreted by SingleRegister.
        /// </summary>
        public override void RegistRegisters()
        {
            // Bit names are listed with the highest-numbered suffix first: register 0F, for
            // example, holds LERR_PER_7 at index 0 and LERR_PER_0 at index 7. An empty string
            // marks a slot with no name; in register 01 only indexes 4 and 5 are named.
            m_dicReg["01"] = new SingleRegister("01", false, false, "", new string[] { "", "", "", "", "CH2_EN", "CH1_EN", "", "" });
            m_dicReg["05"] = new SingleRegister("05", true, false, "", new string[] { "DC_DIFF", "SEN_TUNE_EN", "tCLOCK_SEL", "tCLOCK_OUT_EN", "MICOM_SLEEP", "MFM_2ND_OPT_1", "MFM_2ND_OPT_0", "" });
            // Register 06 names indexes 0 to 6 I2C_ID_6 down to I2C_ID_0 and gives index 7 to
            // WR_BIT.
            m_dicReg["06"] = new SingleRegister("06", false, false, "", new string[] { "I2C_ID_6", "I2C_ID_5", "I2C_ID_4", "I2C_ID_3", "I2C_ID_2", "I2C_ID_1", "I2C_ID_0", "WR_BIT" });
            m_dicReg["08"] = new SingleRegister("08", true, false, "", new string[] { "MFM_03_04_3", "MFM_03_04_2", "MFM_03_04_1", "MFM_03_04_0", "MFM_01_02_3", "MFM_01_02_2", "MFM_01_02_1", "MFM_01_02_0" });
            m_dicReg["09"] = new SingleRegister("09", true, false, "", new string[] { "MFM_07_08_3", "MFM_07_08_2", "MFM_07_08_1", "MFM_07_08_0", "MFM_05_06_3", "MFM_05_06_2", "MFM_05_06_1", "MFM_05_06_0" });
            m_dicReg["0A"] = new SingleRegister("0A", true, false, "", new string[] { "MFM_11_12_3", "MFM_11_12_2", "MFM_11_12_1", "MFM_11_12_0", "MFM_09_10_3", "MFM_09_10_2", "MFM_09_10_1", "MFM_09_10_0" });
            m_dicReg["0B"] = new SingleRegister("0B", true, false, "", new string[] { "MFM_15_16_3", "MFM_15_16_2", "MFM_15_16_1", "MFM_15_16_0", "MFM_13_14_3", "MFM_13_14_2", "MFM_13_14_1", "MFM_13_14_0" });
            m_dicReg["0C"] = new SingleRegister("0C", true, false, "", new string[] { "MFM_19_20_3", "MFM_19_20_2", "MFM_19_20_1", "MFM_19_20_0", "MFM_17_18_3", "MFM_17_18_2", "MFM_17_18_1", "MFM_17_18_0" });
            m_dicReg["0D"] = new SingleRegister("0D", true, false, "", new string[] { "MFM_23_24_3", "MFM_23_24_2", "MFM_23_24_1", "MFM_23_24_0", "MFM_21_22_3", "MFM_21_22_2", "MFM_21_22_1", "MFM_21_22_0" });
            m_dicReg["0E"] = new SingleRegister("0E", true, false, "", new string[] { "FDUTY_3", "FDUTY_2", "FDUTY_1", "FDUTY_0", "MFM_25_26_3", "MFM_25_26_2", "MFM_25_26_1", "MFM_25_26_0" });
            m_dicReg["0F"] = new SingleRegister("0F", true, false, "", new string[] { "LERR_PER_7", "LERR_PER_6", "LERR_PER_5", "LERR_PER_4", "LERR_PER_3", "LERR_PER_2", "LERR_PER_1", "LERR_PER_0" });
            m_dicReg["10"] = new SingleRegister("10", true, false, "", new string[] { "CUT_PER_7", "CUT_PER_6", "CUT_PER_5", "CUT_PER_4", "CUT_PER_3", "CUT_PER_2", "CUT_PER_1", "CUT_PER_0" });
            m_dicReg["11"] = new SingleRegister("11", true, false, "", new string[] { "HERR_PER_7", "HERR_PER_6", "HERR_PER_5", "HERR_PER_4", "HERR_PER_3", "HERR_PER_2", "HERR_PER_1", "HERR_PER_0" });
            m_dicReg["12"] = new SingleRegister("12", true, false, "", new string[] { "HERR_CNT_3", "HERR_CNT_2", "HERR_CNT_1", "HERR_CNT_0", "LERR_CNT_3", "LERR_CNT_2", "LERR_CNT_1", "LERR_CNT_0" });
            m_dicReg["13"] = new SingleRegister("13", true, false, "", new string[] { "LOW_FILTER_3", "LOW_FILTER_2", "LOW_FILTER_1", "LOW_FILTER_0", "TOUCH_CNT_3", "TOUCH_CNT_2", "TOUCH_CNT_1", "TOUCH_CNT_0" });
            m_dicReg["14"] = new SingleRegister("14", true, false, "", new string[] { "CUT_CNT_3", "CUT_CNT_2", "CUT_CNT_1", "CUT_CNT_0", "CUT_CH_CNT_3", "CUT_CH_CNT_2", "CUT_CH_CNT_1", "CUT_CH_CNT_0" });
            m_dicReg["15"] = new SingleRegister("15", true, false, "", new string[] { "MFM_UP_CNT_3", "MFM_UP_CNT_2", "MFM_UP_CNT_1", "MFM_UP_CNT_0", "MFM_UP_CH_CNT_3", "MFM_UP_CH_CNT_2", "MFM_UP_CH_CNT_1", "MFM_UP_CH_CNT_0" });
            m_dicReg["16"] = new SingleRegister("16", true, false, "", new string[] { "UP_HOLD_CNT_7", "UP_HOLD_CNT_6", "UP_HOLD_CNT_5", "UP_HOLD_CNT_4", "UP_HOLD_CNT_3", "UP_HOLD_CNT_2", "UP_HOLD_CNT_1", "UP_HOLD_CNT_0" });
            m_dicReg["17"] = new SingleRegister("17", true, false, "", new string[] { "DOWN_CNT_3", "DOWN_CNT_2", "DOWN_CNT_1", "DOWN_CNT_0", "DOWN_CH_CNT_3", "DOWN_CH_CNT_2", "DOWN_CH_CNT_1", "DOWN_CH_CNT_0" });
            m_dicReg["18"] = new SingleRegister("18", true, false, "", new string[] { "CS_FILTER_3", "CS_FILTER_2", "CS_FILTER_1", "CS_FILTER_0", "CS_TOUCH_CNT_3", "CS_TOUCH_CNT_2", "CS_TOUCH_CNT_1", "CS_TOUCH_CNT_0" });
            m_dicReg["19"] = new SingleRegister("19", true, false, "", new string[] { "", "RF_EXP_TIME_FAST", "CS_FILTER_MD_OPT", "CS_FILTER_EN", "CUT_CAL_HTIME_3", "CUT_CAL_HTIME_2", "CUT_CAL_HTIME_1", "CUT_CAL_HTIME_0" });
            m_dicReg["1A"] = new SingleRegister("1A", true, false, "", new string[] { "", "", "MAX_PER_EN", "INIT_BF_CAL_DIS", "INIT_BF_UP_1", "INIT_BF_UP_0", "INIT_BF_DOWN_1", "INIT_BF_DOWN_0" });
            m_dicReg["1B"] = new SingleRegister("1B", true, false, "", new string[] { "MAX_PERCENT_7", "MAX_PERCENT_6", "MAX_PERCENT_5", "MAX_PERCENT_4", "MAX_PERCENT_3", "MAX_PERCENT_2", "MAX_PERCENT_1", "MAX_PERCENT_0" });
            m_dicReg["21"] = new SingleRegister("21", true, false, "", new string[] { "DUMMY_FDUTY_3", "DUMMY_FDUTY_2", "DUMMY_FDUTY_1", "DUMMY_FDUTY_0", "SENSE_FDUTY_3", "SENSE_FDUTY_2", "SENSE_FDUTY_1", "SENSE_FDUTY_0" });
            m_dicReg["34"] = new SingleRegister("34", false, false, "", new string[] { "INIT_CAL_OPT_2", "INIT_CAL_OPT_1", "INIT_CAL_OPT_0", "STS_CLR_EN", "CLK_SEL_1", "CLK_SEL_0", "RB_SEL_1", "RB_SEL_0" });
            m_dicReg["35"] = new SingleRegister("35", true, false, "", new string[] { "SEN_FAST_OPT", "RF_EXP_TIME_6", "RF_EXP_TIME_5", "RF_EXP_TIME_4", "RF_EXP_TIME_3", "RF_EXP_TIME_2", "RF_EXP_TIME_1", "RF_EXP_TIME_0" });
            m_dicReg["36"] = new SingleRegister("36", false, false, "", new string[] { "RESP_OFF_CTRL_2", "RESP_OFF_CTRL_1", "RESP_OFF_CTRL_0", "RESP_CTRL_2", "RESP_CTRL_1", "RESP_CTRL_0", "BF_MODE", "SOFT_RST" });
            m_dicReg["37"] = new SingleRegister("37", false, false, "", new string[] { "STATE_CNT_2", "STATE_CNT_1", "STATE_CNT_0", "CAL_PRE_SCALER_4", "CAL_PRE_SCALER_3", "CAL_PRE_SCALER_2", "CAL_PRE_SCALER_1", "CAL_PRE_SCALER_0" });
            m_dicReg["38"] = new SingleRegister("38", false, false, "", new string[] { "IMP_SEL", "SIN_MULTI_MODE", "CAL_HOLD_TIME_3", "CAL_HOLD_TIME_2", "CAL_HOLD_TIME_1", "CAL_HOLD_TIME_0", "PRESCALE_CLR", "CLK_OFF" });
            m_dicReg["3B"] = new SingleRegister("3B", false, false, "", new string[] { "SSTVT01_7", "SSTVT01_6", "SSTVT01_5", "SSTVT01_4", "SSTVT01_3", "SSTVT01_2", "SSTVT01_1", "SSTVT01_0" });
            m_dicReg["3C"] = new SingleRegister("3C", false, false, "", new string[] { "SSTVT02_7", "SSTVT02_6", "SSTVT02_5", "SSTVT02_4", "SSTVT02_3", "SSTVT02_2", "SSTVT02_1", "SSTVT02_0" });
            m_dicReg["41"] = new SingleRegister("41", false, false, "", new string[] { "RND_BF_UP_1", "RND_BF_UP_0", "RND_BF_DOWN_1", "RND_BF_DOWN_0", "SEN_BF_UP_1", "SEN_BF_UP_0", "SEN_BF_DOWN_1", "SEN_BF_DOWN_0" });
            m_dicReg["42"] = new SingleRegister("42", false, false, "", new string[] { "RND_BS_UP_1", "RND_BS_UP_0", "RND_BS_DOWN_1", "RND_BS_DOWN_0", "SEN_BS_UP_1", "SEN_BS_UP_0", "SEN_BS_DOWN_1", "SEN_BS_DOWN_0" });
            m_dicReg["44"] = new SingleRegister("44", false, false, "", new string[] { "PWM_D1_3", "PWM_D1_2", "PWM_D1_1", "PWM_D1_0", "PWM_D0_3", "PWM_D0_2", "PWM_D0_1", "PWM_D0_0" });
            m_dicReg["47"] = new SingleRegister("47", true, false, "", new string[] { "SSTVT_LOOP_7", "SSTVT_LOOP_6", "SSTVT_LOOP_5", "SSTVT_LOOP_4", "SSTVT_LOOP_3", "SSTVT_LOOP_2", "SSTVT_LOOP_1", "SSTVT_LOOP_0" });
            m_dicReg["48"] = new SingleRegister("48", true, false, "", new string[] { "TUNE_SIGN", "TUNED_SSTVT_6", "TUNED_SSTVT_5", "TUNED_SSTVT_4", "TUNED_SSTVT_3", "TUNED_SSTVT_2", "TUNED_SSTVT_1", "TUNED_SSTVT_0" });
            // Only the two ends of register 49 are named, LDO_CAP_FLAG1 at index 0 and
            // LDO_CAP_FLAG0 at index 7; the non-admin mask in SetBitEnabled enables exactly these
            // two slots.
            m_dicReg["49"] = new SingleRegister("49", true, false, "", new string[] { "LDO_CAP_FLAG1", "", "", "", "", "", "", "LDO_CAP_FLAG0" });
            m_dicReg["4A"] = new SingleRegister("4A", true, false, "", new string[] { "", "", "", "", "LDO_CAP_CTRL3", "LDO_CAP_CTRL2", "LDO_CAP_CTRL1", "LDO_CAP_CTRL0" });
            m_dicReg["4F"] = new SingleRegister("4F", false, false, "", new string[] { "", "", "", "", "PORT_MODE_1", "PORT_MODE_0", "", "" });
            m_dicReg["59"] = new SingleRegister("59", true, false, "", new string[] { "", "UP_TEST_STS", "DOWN_TEST_STS", "S_BS_TEST", "", "", "RAM_CHK_END", "RAM_CHK_START" });
            m_dicReg["5A"] = new SingleRegister("5A", true, false, "", new string[] { "RAM_CHK_DATA_7", "RAM_CHK_DATA_6", "RAM_CHK_DATA_5", "RAM_CHK_DATA_4", "RAM_CHK_DATA_3", "RAM_CHK_DATA_2", "RAM_CHK_DATA_1", "RAM_CHK_DATA_0" });
            m_dicReg["5B"] = new SingleRegister("5B", true, false, "", new string[] { "FTCR23_START_OPT", "FTCSP_CNT_RESOL_OPT_2", "FTCSP_CNT_RESOL_OPT_1", "FTCSP_CNT_RESOL_OPT_0", "", "FTRNDP_CNT_RESOL_OPT_2", "FTRNDP_CNT_RESOL_OPT_1", "FTRNDP_CNT_RESOL_OPT_0" });
            m_dicReg["5C"] = new SingleRegister("5C", true, false, "", new string[] { "FTCR3_MD_OPT", "FTCR2_MD_OPT", "FTCR1_MD_OPT", "FTTPR_MD_OPT", "FTCR3_START_OPT", "FTCR2_START_OPT", "FTCR1_START_OPT", "FTTPR_START_OPT" });
            m_dicReg["5D"] = new SingleRegister("5D", true, false, "", new string[] { "FT_STATE_2", "FT_STATE_1", "FT_STATE_0", "FTCR23_RESULT_BIT", "FTCR3_RESULT_BIT", "FTCR2_RESULT_BIT", "FTCR1_RESULT_BIT", "FTTPR_RESULT_BIT" });
            m_dicReg["5E"] = new SingleRegister("5E", true, false, "", new string[] { "FTCSP_CNT_MIN_OPT_7", "FTCSP_CNT_MIN_OPT_6", "FTCSP_CNT_MIN_OPT_5", "FTCSP_CNT_MIN_OPT_4", "FTCSP_CNT_MIN_OPT_3", "FTCSP_CNT_MIN_OPT_2", "FTCSP_CNT_MIN_OPT_1", "FTCSP_CNT_MIN_OPT_0" });
            m_dicReg["5F"] = new SingleRegister("5F", true, false, "", new string[] { "FTCSP_CNT_MAX_OPT_7", "FTCSP_CNT_MAX_OPT_6", "FTCSP_CNT_MAX_OPT_5", "FTCSP_CNT_MAX_OPT_4", "FTCSP_CNT_MAX_OPT_3", "FTCSP_CNT_MAX_OPT_2", "FTCSP_CNT_MAX_OPT_1", "FTCSP_CNT_MAX_OPT_0" });
            m_dicReg["60"] = new SingleRegister("60", true, false, "", new string[] { "FTRNDP_CNT_MIN_OPT_7", "FTRNDP_CNT_MIN_OPT_6", "FTRNDP_CNT_MIN_OPT_5", "FTRNDP_CNT_MIN_OPT_4", "FTRNDP_CNT_MIN_OPT_3", "FTRNDP_CNT_MIN_OPT_2", "FTRNDP_CNT_MIN_OPT_1", "FTRNDP_CNT_MIN_OPT_0" });
            m_dicReg["61"] = new SingleRegister("61", true, false, "", new string[] { "FTRNDP_CNT_MAX_OPT_7", "FTRNDP_CNT_MAX_OPT_6", "FTRNDP_CNT_MAX_OPT_5", "FTRNDP_CNT_MAX_OPT_4", "FTRNDP_CNT_MAX_OPT_3", "FTRNDP_CNT_MAX_OPT_2", "FTRNDP_CNT_MAX_OPT_1", "FTRNDP_CNT_MAX_OPT_0" });
            m_dicReg["62"] = new SingleRegister("62", true, false, "", new string[] { "PER_RD_1CH", "CH_SEL_3", "CH_SEL_2", "CH_SEL_1", "CH_SEL_0", "POR_2", "POR_1", "POR_0" });
            m_dicReg["63"] = new SingleRegister("63", true, false, "", new string[] { "", "", "", "CNT_RD_EN_OPT", "MFM_SEL_OPT_3", "MFM_SEL_OPT_2", "MFM_SEL_OPT_1", "MFM_SEL_OPT_0" });
            // Register AA has a single named slot, at index 7, and that name is the text "0".
            m_dicReg["AA"] = new SingleRegister("AA", true, false, "", new string[] { "", "", "", "", "", "", "", "0" });

            // The masks must be set after every register above exists, because SetBitEnabled looks
            // entries up by address and needs each of them present with the same key spelling.
            SetBitEnabled();

            // Taken last so the count covers every register added above; the 51 assignments use
            // distinct keys, so they contribute 51 entries.
            m_iTotalRegCnt = m_dicReg.Count;
            m_iAdminRegCnt = m_dicReg.Values.Count(r => r.AdminOnly);
        }

        /// <summary>
        /// Each mask is a new eight-element array aligned index by index with the bit names given
        /// in RegistRegisters, where true lets that bit be edited. Registers not named here keep
        /// whatever BitEnabled they already had.
        /// </summary>
        public override void SetBitEnabled()
        {
            // Set before the login check, so all eight bits of 5D, the FT_STATE and result bits,
            // are locked for admin users too.
            m_dicReg["5D"].BitEnabled = new bool[8] { false, false, false, false, false, false, false, false };

            // Admin users skip the rest, so their masks for the registers below stay as
            // SingleRegister left them. The login is read once per call, so a later login change
            // applies only if this runs again.
            if (Define.LoginId != Define.LoginIds.Admin)
            {
                // Most non-admin masks lock exactly the unnamed slots: in 05 only index 7, the one
                // empty name, is locked.
                m_dicReg["05"].BitEnabled = new bool[8] { true, true, true, true, true, true, true, false };

                // 19 and 1A follow the same rule: index 0 of 19 and indexes 0 and 1 of 1A are
                // unnamed and are their only locked bits.
                m_dicReg["19"].BitEnabled = new bool[8] { false, true, true, true, true, true, true, true };
                m_dicReg["1A"].BitEnabled = new bool[8] { false, false, true, true, true, true, true, true };
                m_dicReg["49"].BitEnabled = new bool[8] { true, false, false, false, false, false, false, true };
                // 4A and 4F enable only their named slots, indexes 4 to 7 for LDO_CAP_CTRL and
                // indexes 4 and 5 for PORT_MODE.
                m_dicReg["4A"].BitEnabled = new bool[8] { false, false, false, false, true, true, true, true };
                m_dicReg["4F"].BitEnabled = new bool[8] { false, false, false, false, true, true, false, false };
                // Register 59 also locks named bits: only S_BS_TEST at index 3 and RAM_CHK_START
                // at index 7 stay editable, while UP_TEST_STS, DOWN_TEST_STS and RAM_CHK_END do
                // not.
                m_dicReg["59"].BitEnabled = new bool[8] { false, false, false, true, false, false, false, true };
                // In 5B only index 4, the unnamed slot between the two option fields, is locked.
                m_dicReg["5B"].BitEnabled = new bool[8] { true, true, true, true, false, true, true, true };
                // 63 locks its three unnamed leading slots and leaves CNT_RD_EN_OPT and the four
                // MFM_SEL_OPT bits editable.
                m_dicReg["63"].BitEnabled = new bool[8] { false, false, false, true, true, true, true, true };
                // In AA only index 7, the slot named "0", can be edited.
                m_dicReg["AA"].BitEnabled = new bool[8] { false, false, false, false, false, false, false, true };
            }
        }
    }
}
