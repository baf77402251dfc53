namespace EnergyControl.Devices
{
    public enum ON_OFF_TYPES
    {
        /// <summary>
        /// Value 1 is skipped: Normal is 0 and Dali is 2, so Eltako, Dali_WRGB, Phillips_Hue,
        /// SC_GH_04 and Dali_RGB follow as 3 to 7.
        /// </summary>
        Normal,
        Dali = 2,
        Eltako,
        Dali_WRGB,
        /// dedicated control command for Phillips Hue. When we use this control type to do on/off control, 
        /// zenvaza will use path galdetro_xx.device.YY.logic.00 to do on/off instead of galdetro_xx.device.YY.0.207
        Phillips_Hue,
        SC_GH_04,
        Dali_RGB
    }
}
