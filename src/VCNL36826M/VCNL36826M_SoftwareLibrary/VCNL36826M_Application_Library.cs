namespace VCNL36826M.VCNL36826M_SoftwareLibrary
{
    /// <summary>
    /// Application level functions built on the register driver VCNL36826M_PS.
    /// </summary>
    class VCNL36826M_Application_Library
    {
        #region Functions

        /// <summary>
        /// Brings the sensor back to the defaults that the stored button states start with, with
        /// the values that the settings page of each button writes. Measurement is left stopped,
        /// as the graph's stop sequence leaves it, and the thresholds and cancellation are 0.
        /// </summary>
        public void Reset_VCNL36826M()
        {
            VCNL36826M_PS PS = new VCNL36826M_PS();

            /* Stop sequence */
            PS.VCNL36826M_SET_PS_ST((byte)VCNL36826M_PS.VCNL36826M_PS_ST.VCNL36826M_PS_ST_STOP);
            PS.VCNL36826M_SET_PS_CAL((byte)VCNL36826M_PS.VCNL36826M_PS_CAL.VCNL36826M_PS_CAL_DIS);
            PS.VCNL36826M_SET_PS_ON((byte)VCNL36826M_PS.VCNL36826M_PS_ON.VCNL36826M_PS_ON_DIS);

            /* Basic initialization: AutoMode, PSLPEN_Dis, PSFORCENUM_1 */
            PS.VCNL36826M_SET_PS_AF((byte)VCNL36826M_PS.VCNL36826M_PS_AF.VCNL36826M_PS_AUTO);
            PS.VCNL36826M_SET_PS_LPEN((byte)VCNL36826M_PS.VCNL36826M_PS_LPEN.VCNL36826M_PS_LPEN_DIS);
            PS.VCNL36826M_SET_PS_FORCENUM((byte)VCNL36826M_PS.VCNL36826M_PS_FORCENUM.VCNL36826M_PS_FORCENUM_1);

            /* Emitter: PSITB_25us, PSIT_1T, IVCSEL_8mA, PS_MPS_1Pulse */
            PS.VCNL36826M_SET_PS_ITB((byte)VCNL36826M_PS.VCNL36826M_PS_ITB.VCNL36826M_PS_ITB_25us);
            PS.VCNL36826M_SET_PS_IT((byte)VCNL36826M_PS.VCNL36826M_PS_IT.VCNL36826M_PS_IT_1T);
            PS.VCNL36826M_SET_I_VCSEL((byte)VCNL36826M_PS.VCNL36826M_I_VCSEL.VCNL36826M_I_VCSEL_8mA);
            PS.VCNL36826M_SET_PS_MPS((byte)VCNL36826M_PS.VCNL36826M_PS_MPS.VCNL36826M_PS_MPS_1);

            /* Detector: PSHD_12Bit, PSHG_Dis */
            PS.VCNL36826M_SET_PS_HD((byte)VCNL36826M_PS.VCNL36826M_PS_HD.VCNL36826M_PS_HD_12Bits);
            PS.VCNL36826M_SET_PS_HG((byte)VCNL36826M_PS.VCNL36826M_PS_HG.VCNL36826M_PS_HG_DIS);

            /* Measurement rate: PSPERIOD_10ms, PSLPPER_40ms */
            PS.VCNL36826M_SET_PS_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_PERIOD.VCNL36826M_PS_PERIOD_10ms);
            PS.VCNL36826M_SET_PS_LPPER((byte)VCNL36826M_PS.VCNL36826M_PS_LPPER.VCNL36826M_PS_LPPER_40ms);

            /* Sunlight cancellation: PSSC_DIS */
            PS.VCNL36826M_SET_PS_SC((byte)VCNL36826M_PS.VCNL36826M_PS_SC.VCNL36826M_PS_SC_DIS);

            /* Interrupt: PSINT_Dis, PSPERS_1, smart persistence and SP INT off, thresholds 0 */
            PS.VCNL36826M_SET_PS_INT((byte)VCNL36826M_PS.VCNL36826M_PS_INT.VCNL36826M_PS_INT_DIS);
            PS.VCNL36826M_SET_PS_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_PERS.VCNL36826M_PS_PERS_1);
            PS.VCNL36826M_SET_PS_SMART_PERS((byte)VCNL36826M_PS.VCNL36826M_PS_SMART_PERS.VCNL36826M_PS_SMART_PERS_DIS);
            PS.VCNL36826M_SET_PS_SP_INT((byte)VCNL36826M_PS.VCNL36826M_PS_SP_INT.VCNL36826M_PS_SP_INT_DIS);
            PS.VCNL36826M_SET_PS_THDL(0);
            PS.VCNL36826M_SET_PS_THDH(0);

            /* Offset cancellation */
            PS.VCNL36826M_SET_PS_CANC(0);

            /* Auto calibration: PSAC_Dis, PSACPERIOD_3ms, PSACNUM_1, PSACINT_Dis */
            PS.VCNL36826M_SET_PS_AC((byte)VCNL36826M_PS.VCNL36826M_PS_AC.VCNL36826M_PS_AC_DIS);
            PS.VCNL36826M_SET_PS_AC_PERIOD((byte)VCNL36826M_PS.VCNL36826M_PS_AC_PERIOD.VCNL36826M_PS_AC_PERIOD_3ms);
            PS.VCNL36826M_SET_PS_AC_NUM((byte)VCNL36826M_PS.VCNL36826M_PS_AC_NUM.VCNL36826M_PS_AC_NUM_1);
            PS.VCNL36826M_SET_PS_AC_INT((byte)VCNL36826M_PS.VCNL36826M_PS_AC_INT.VCNL36826M_PS_AC_INT_DIS);
        }

        #endregion //Functions
    }
}
