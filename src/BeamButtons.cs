/*
 * Declares twelve status-light names, numbered 0 to 11 in the order listed, and two value structs
 * that pair decimal setpoints and readbacks with a colour array. Copying either struct copies only
 * the array reference, so all copies share one set of colours.
 */
namespace EVA_GUI
{
    public enum BeamStatusLights
    {
        BEAM_STATUS_GUN_1,
        BEAM_STATUS_GUN_2,
        BEAM_STATUS_GUN_3,
        BEAM_STATUS_INTLK_CLSD,
        BEAM_STATUS_INTLK_OPEN,
        BEAM_STATUS_RMT_CNTRL,
        BEAM_STATUS_FIL_LIMIT,
        BEAM_STATUS_OVER_MA,
        BEAM_STATUS_FAULT_1,
        BEAM_STATUS_RGLT_ERR,
        BEAM_STATUS_FAULT_2,
        BEAM_STATUS_OVER_TEMP
    }

    public struct GunValues
    {
        public decimal emCurrentSetpoint;
        public decimal emCurrentRdbk;
        public System.Drawing.Color[] statusLights;
    }

    public struct BeamValues
    {
        public decimal filLimitSetpoint;
        public decimal filRdbk;
        public decimal emCurrentSetpoint;
        public decimal emCurrentRdbk;
        public System.Drawing.Color[] statusLights;
    }
}
