/*
 * Checks the spec page, where each entered fraction or recovery disables the fields that the
 * entries already fix. Enter opens the page with a chosen IBASIS and writes "0.3" into the given
 * fields in order. Disabled then lists the fields whose IsEnabled is false, in the order of the
 * field list passed in. Further tests cover entries already in the block at opening, clearing an
 * entry, the phase choice forcing no decanter, the defaults on first opening, and the interactive
 * design command with or without a CxsCase in the container.
 */
using System;
using System.Linq;
using System.Reflection;
using BelneLia.AspenCxs;
using BelneLia.LanroVex.MMForms.Blocks.ConSep;
using Unity;
using Xunit;

namespace ConSep.Tests
{
    public class InputSpecTests
    {
        /// <summary>
        /// There are twelve fields: distillate and bottoms values for components 1 to 3, then
        /// distillate and bottoms recoveries. Facts compare Disabled against this order, while the
        /// theory sorts both sides.
        /// </summary>
        private static readonly string[] MoleFields =
        {
            "txtDistC1Mole_var1", "txtDistC2Mole_var1", "txtDistC3Mole_var1", "txtBotC1Mole_var1", "txtBotC2Mole_var1", "txtBotC3Mole_var1",
            "txtDistReco1_var1", "txtDistReco2_var1", "txtDistReco3_var1", "txtBotReco1_var1", "txtBotReco2_var1", "txtBotReco3_var1",
        };

        /// <summary>
        /// Its six MMTextBox entries sit where MoleFields has its recoveries. Only the first three
        /// are asserted on.
        /// </summary>
        private static readonly string[] MassFields =
        {
            "txtDistC1Mass_var1", "txtDistC2Mass_var1", "txtDistC3Mass_var1", "txtBotC1Mass_var1", "txtBotC2Mass_var1", "txtBotC3Mass_var1",
            "MMTextBox5_var1", "MMTextBox8_var1", "MMTextBox11_var1", "MMTextBox14_var1", "MMTextBox10_var1", "MMTextBox6_var1",
        };

        private static string[] Disabled(MMConSep_Input_Spec_ViewModel page, string[] fields)
        {
            // The cast to bool throws if IsEnabled does not resolve to a bool.
            return fields.Where(field => !(bool)page.ResolveViewPropertyPath(field + ".IsEnabled")).ToArray();
        }

        private static MMConSep_Input_Spec_ViewModel Enter(string basis, params string[] fields)
        {
            // Only IBASIS is seeded, so every other disabled field comes from the entries made
            // through the page.
            var page = Host.Open<MMConSep_Input_Spec_ViewModel>(Host.Block("@main.Input.IBASIS=" + basis));
            foreach (string field in fields)
            {
                page.ResolveUpdateViewPropertyPath(field + ".Value", "0.3");
            }
            return page;
        }

        [Fact]
        public void DistillateRecoveryDisablesThatComponentsBottomsRecovery()
        {
            // One entry disables only its opposite recovery: txtDistReco1 disables txtBotReco1 and
            // nothing else.
            MMConSep_Input_Spec_ViewModel page = Enter("MOLE", "txtDistReco1_var1");

            Assert.Equal(new[] { "txtBotReco1_var1" }, Disabled(page, MoleFields));
        }

        [Theory]
        [InlineData("txtDistC1Mole_var1 txtDistC2Mole_var1", "txtDistC3Mole_var1")]
        [InlineData("txtDistC2Mole_var1 txtBotC2Mole_var1", "txtDistReco2_var1 txtBotReco2_var1")]
        [InlineData("txtDistC1Mole_var1 txtBotC2Mole_var1", "txtDistReco3_var1 txtBotReco3_var1")]
        [InlineData("txtDistC1Mole_var1 txtDistReco1_var1", "txtBotC1Mole_var1 txtBotReco1_var1")]
        [InlineData("txtDistC1Mole_var1 txtDistReco2_var1", "txtBotC3Mole_var1 txtDistReco3_var1 txtBotReco2_var1 txtBotReco3_var1")]
        [InlineData("txtDistReco1_var1 txtDistReco2_var1", "txtDistC3Mole_var1 txtBotC3Mole_var1 txtBotReco1_var1 txtBotReco2_var1")]
        [InlineData("txtDistReco1_var1 txtBotReco2_var1", "txtDistC3Mole_var1 txtBotC3Mole_var1 txtDistReco2_var1 txtBotReco1_var1")]
        public void TwoEntriesDisableWhatTheyFix(string entered, string disabled)
        {
            // The space-separated field names are split into Enter's params array.
            MMConSep_Input_Spec_ViewModel page = Enter("MOLE", entered.Split(' '));

            // Both sides are sorted, so each case lists the disabled fields in any order. For
            // example, distillate C1 and C2 entered leaves only txtDistC3Mole disabled.
            Assert.Equal(disabled.Split(' ').OrderBy(field => field), Disabled(page, MoleFields).OrderBy(field => field));
        }

        [Fact]
        public void ThreeEntriesDisableAllTheOthers()
        {
            MMConSep_Input_Spec_ViewModel page = Enter("MOLE", "txtDistC1Mole_var1", "txtDistC2Mole_var1", "txtBotReco3_var1");

            // Except keeps MoleFields order, which is the order Disabled returns. The other nine
            // fields must all be disabled.
            Assert.Equal(MoleFields.Except(new[] { "txtDistC1Mole_var1", "txtDistC2Mole_var1", "txtBotReco3_var1" }), Disabled(page, MoleFields));
        }

        [Fact]
        public void MassBasisEntriesDriveTheMassFields()
        {
            // With MASS as the basis, the mass fields follow the same rule as the first mole case.
            MMConSep_Input_Spec_ViewModel page = Enter("MASS", "txtDistC1Mass_var1", "txtDistC2Mass_var1");

            Assert.Equal(new[] { "txtDistC3Mass_var1" }, Disabled(page, MassFields));
        }

        [Fact]
        public void ClearingAnEntryEnablesAllAgain()
        {
            MMConSep_Input_Spec_ViewModel page = Enter("MOLE", "txtDistReco1_var1");

            // Writing an empty string clears the entry. The page must then re-enable the field it
            // had disabled.
            page.ResolveUpdateViewPropertyPath("txtDistReco1_var1.Value", "");

            Assert.Empty(Disabled(page, MoleFields));
        }

        [Fact]
        public void EntryInTheBlockAtFirstOpeningDisablesWhatItFixes()
        {
            // An entry already in the block when the page opens acts like a typed one. BOTRECO2
            // disables txtDistReco2, which mirrors the first test in the other direction.
            var page = Host.Open<MMConSep_Input_Spec_ViewModel>(Host.Block("@main.Input.IBASIS=MOLE", "@main.Input.BOTRECO2=0.1"));

            Assert.Equal(new[] { "txtDistReco2_var1" }, Disabled(page, MoleFields));
        }

        [Fact]
        public void VaporLiquidForcesNoDecanter()
        {
            CxsProvider block = Host.Block("@main.Input.IPHASE=VLL", "@main.Input.ICONFIG=DECANTER");
            var page = Host.Open<MMConSep_Input_Spec_ViewModel>(block);

            // Choosing option_1 must overwrite the seeded DECANTER in the block and clear the
            // decanter check box.
            page.ResolveUpdateViewPropertyPath("cboValidPhase_MultiMap.Value", "cboValidPhase_MultiMapOption_1");

            Assert.Equal("NO-DECANTER", block.Get("@main.Input.ICONFIG"));
            Assert.Equal(false, page.ResolveViewPropertyPath("chkDecanter_var.Value"));
        }

        [Fact]
        public void FirstOpeningChoosesVaporLiquidLiquidEnvelopeAndResidueCurve()
        {
            // Block() with no entries sets only the block type, so the option values read here are
            // the page's defaults on opening.
            var page = Host.Open<MMConSep_Input_Spec_ViewModel>(Host.Block());

            Assert.Equal("optCalculation_MultiMapOption_1", page.ResolveViewPropertyPath("optCalculation_MultiMap.Value"));
            Assert.Equal("optCurve_MultiMapOption_1", page.ResolveViewPropertyPath("optCurve_MultiMap.Value"));
        }

        [Fact]
        public void InteractiveDesignClosesTheFormOnABlockOfAnotherType()
        {
            CxsProvider block = Host.Block();
            // This replaces the ConSep type that Block set. On the other type, the command closes
            // the form and leaves INTERACT unset in the block.
            block.BatchSet(Host.Main, "type", null, "RadFrac");
            var page = Host.Open<MMConSep_Input_Spec_ViewModel>(block);

            page.cmdInteractiveDesign_Comand.Execute(null);

            Assert.True(page.IsFormClosed);
            Assert.Null(block.Get("@main.Input.INTERACT"));
        }

        [Fact]
        public void InteractiveDesignRunsTheBlockWhenTheCaseAsksForIt()
        {
            var cxsCase = new CxsCase();
            // The case is registered in the container given to Open, so the page resolves it in
            // place of a fresh UnityContainer. The InqPGC action returns 1.
            cxsCase.Actions["InqPGC"] = () => 1;
            CxsProvider block = Host.Block();
            var page = Host.Open<MMConSep_Input_Spec_ViewModel>(block, new UnityContainer().RegisterInstance(cxsCase));

            page.cmdInteractiveDesign_Comand.Execute(null);
            // The command is executed twice. The asserts expect two runs, INTERACT set to YES and
            // the form still open.
            page.cmdInteractiveDesign_Comand.Execute(null);

            Assert.Equal("YES", block.Get("@main.Input.INTERACT"));
            Assert.Equal(2, cxsCase.RunCount);
            Assert.False(page.IsFormClosed);
            // Clicked twice before the case's refresh event: the page waits for it once, not twice.
            var handlers = (Delegate)typeof(CxsCase).GetField("Message", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(cxsCase);
            Assert.Single(handlers.GetInvocationList());
        }
    }
}
