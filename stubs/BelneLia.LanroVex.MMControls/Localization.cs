// Stand-in for the host's framework (BelneLia.LanroVex.Localization): the strings the ConSep forms read.
namespace BelneLia.LanroVex.Localization
{
    public static class ApwnResources
    {
        // The status of a case whose input is not complete.
        public static string InputIncomplete => "Input Incomplete";
    }
}

namespace BelneLia.LanroVex.Localization.Properties
{
    public static class Resources
    {
        public static string MMConSep_Input_Spec_InteractiveDesignButtonDisabledPrompt => "Complete the setup, specifications and component map before interactive design.";

        public static string MMConSep_Input_Spec_ViewModel__TernaryPlot => "Ternary Plot";
    }
}
