using System.Linq;
using BelneLia.LanroVex.MMForms.Blocks.ConSep;
using Xunit;

namespace ConSep.Tests
{
    public class InputSpecTests
    {
        private static readonly string[] MoleFields =
        {
            "txtDistC1Mole_var1", "txtDistC2Mole_var1", "txtDistC3Mole_var1", "txtBotC1Mole_var1", "txtBotC2Mole_var1", "txtBotC3Mole_var1",
            "txtDistReco1_var1", "txtDistReco2_var1", "txtDistReco3_var1", "txtBotReco1_var1", "txtBotReco2_var1", "txtBotReco3_var1",
        };

        private static string[] Disabled(MMConSep_Input_Spec_ViewModel page, string[] fields)
        {
            return fields.Where(field => !(bool)page.ResolveViewPropertyPath(field + ".IsEnabled")).ToArray();
        }

        private static MMConSep_Input_Spec_ViewModel Enter(params string[] entries)
        {
            var page = Host.Open<MMConSep_Input_Spec_ViewModel>(Host.Block("@main.Input.IBASIS=MOLE"));
            foreach (string entry in entries)
            {
                page.ResolveUpdateViewPropertyPath(entry + ".Value", "0.5");
            }
            return page;
        }

        [Fact]
        public void DistillateRecoveryDisablesThatComponentsBottomsRecovery()
        {
            MMConSep_Input_Spec_ViewModel page = Enter("txtDistReco1_var1");

            Assert.Equal(new[] { "txtBotReco1_var1" }, Disabled(page, MoleFields));
        }
    }
}
