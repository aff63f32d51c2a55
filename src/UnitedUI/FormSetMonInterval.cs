/*
 * Reuses the I2C speed dialog for the monitoring interval, with its own title, packet kinds and
 * display delegate.
 */
using Class;
using static PelneMex.PacketBase;

namespace UnitedUI
{
    class FormSetMonInterval : FormSetI2cSpeed
    {
        public FormSetMonInterval() : base("Monitoring Interval", Kinds.MonReadMonInterval, Kinds.MonSetMonInterval)
        {
            Define.GV.delDisplayMonInterval = new GlobalVariables.DelDisplayMonInterval(DisplayValue);
        }
    }
}
