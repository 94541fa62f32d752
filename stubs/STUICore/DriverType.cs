// Stand-in for STUICore.DriverType: the categories the saved drivers are sorted in.
namespace STUICore
{
    public enum DriverType
    {
        UDT_Com_And_Sys,
        UDT_Input,
        UDT_Printer_Scanner,
        UDT_Dispaly,
        UDT_Sound,
        UDT_Other
    }
}
