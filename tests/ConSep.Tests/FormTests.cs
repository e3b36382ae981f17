/*
 * Opens each ConSep form's view model through Host on a block seeded with "path=value" entries,
 * then reads or writes property paths and checks the result against the block. Reads go through
 * ResolveViewPropertyPath and edits through ResolveUpdateViewPropertyPath. Where an edit should
 * reach the block, the test keeps the CxsProvider and reads it back with Host.Get. Grid pages are
 * checked row by row through Rows, each row being its own view model with its own property paths.
 */
using System.Collections.Generic;
using System.Linq;
using BelneLia.AspenCxs;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms.Blocks.ConSep;
using Xunit;

namespace ConSep.Tests
{
    // One test a form: its view model opened on a ConSep block.
    public class FormTests
    {
        /// <summary>
        /// The grid's Items path is cast to IList&lt;MMViewModel&gt;, so it throws if the page
        /// returns another type. Callers index rows from zero and resolve each row's fields on that
        /// row.
        /// </summary>
        private static IList<MMViewModel> Rows(MMViewModel page, string grid) => (IList<MMViewModel>)page.ResolveViewPropertyPath(grid + ".Items");

        [Fact]
        public void InputTabsFollowTheBlocksNodes()
        {
            // Each node is seeded as 1 or 0, and the tabs' flags are read back. As the asserts
            // show, a tab can be complete and entered yet not accessible (tab2).
            var page = Host.Open<MMConSep_Input_ViewModel>(Host.Block(
                "@main.CC Nodes.SETUP=1", "@main.CC Nodes.SPEC=0", "@main.CC Nodes.COMPMAP=1", "@main.CC Nodes.SELCOMP=0", "@main.CC Nodes.ENTCMAP=1"));

            Assert.Equal(true, page.ResolveViewPropertyPath("tab0_var.IsComplete"));
            Assert.Equal(false, page.ResolveViewPropertyPath("tab1_var.IsComplete"));
            Assert.Equal(true, page.ResolveViewPropertyPath("tab2_var.IsComplete"));
            Assert.Equal(false, page.ResolveViewPropertyPath("tab2_var.IsAccessible"));
            Assert.Equal(true, page.ResolveViewPropertyPath("tab2_var.IsEntered"));
            Assert.Equal(false, page.ResolveViewPropertyPath("tab3_var.IsEntered"));
        }

        [Fact]
        public void SetupChoicesWriteTheBlocksInput()
        {
            // MODEMT=0 is the only value seeded. The last assert expects MMComboBox1 to be
            // disabled with it.
            CxsProvider block = Host.Block("@main.CC Nodes.MODEMT=0");
            var page = Host.Open<MMConSep_Input_Setup_ViewModel>(block);

            // Combo boxes are set by option name, not by the string stored in the block. The
            // assert below expects the block to receive NO-DECANTER, MASS, VL and DESIGN for these
            // four options.
            page.ResolveUpdateViewPropertyPath("cboConfig_MultiMap.Value", "cboConfig_MultiMapOption_2");
            page.ResolveUpdateViewPropertyPath("cboBasis_MultiMap.Value", "cboBasis_MultiMapOption_2");
            page.ResolveUpdateViewPropertyPath("cboValidPhase_MultiMap.Value", "cboValidPhase_MultiMapOption_1");
            page.ResolveUpdateViewPropertyPath("MMComboBox6_MultiMap.Value", "MMComboBox6_MultiMapOption_2");
            page.ResolveUpdateViewPropertyPath("cboSelComp1_0_var1.Value", "WATER");
            page.ResolveUpdateViewPropertyPath("lbtuPres_var1.Value", "2");

            // The two sequences pair by position, so ICONFIG must hold NO-DECANTER, IBASIS must
            // hold MASS, and so on, down to P_SPEC holding "2" from lbtuPres.
            Assert.Equal(new object[] { "NO-DECANTER", "MASS", "VL", "DESIGN", "WATER", "2" },
                new[] { "ICONFIG", "IBASIS", "IPHASE", "IMODE", "SELCOMP1", "P_SPEC" }.Select(name => block.Get("@main.Input." + name)));
            Assert.Equal(false, page.ResolveViewPropertyPath("MMComboBox1_var1.IsEnabled"));
        }

        [Fact]
        public void ComponentMapHasARowForEachMappedComponent()
        {
            // As the asserts read it, the last index picks the row and the COMPnMAP number picks
            // the column. Indices 1 and 2 give two rows: row 0 holds COMP1MAP.1=0.6 and
            // COMP3MAP.1=0.2, and row 1 holds COMP2MAP.2=0.9. COMP1MAP.2=0.4 is seeded but not
            // asserted.
            var page = Host.Open<MMConSep_Input_CompMap_ViewModel>(Host.Block(
                "@main.Input.COMP1MAP.1=0.6", "@main.Input.COMP1MAP.2=0.4", "@main.Input.COMP2MAP.2=0.9", "@main.Input.COMP3MAP.1=0.2"));

            IList<MMViewModel> rows = Rows(page, "grdComp1_GridData");

            // COMP2MAP.1 is never set, so its cell is expected to be null rather than an empty
            // string.
            Assert.Equal(new object[] { "0.6", null, "0.2" }, new[] { "txtFrac1_var1", "txtFrac2_var1", "txtFrac3_var1" }.Select(field => rows[0].ResolveViewPropertyPath(field + ".Value")));
            Assert.Equal("0.9", rows[1].ResolveViewPropertyPath("txtFrac2_var1.Value"));
            Assert.Equal(2, rows.Count);
        }

        [Fact]
        public void AdvancedOptionsAreTheBlocksInput()
        {
            // One test covers both directions: two seeded values must show on the page, and one
            // edit must reach the block.
            CxsProvider block = Host.Block("@main.Input.ENVSTEP=0.05", "@main.Input.CURVEALG=RK");
            var page = Host.Open<MMConSep_Input_AdvOpt_ViewModel>(block);

            page.ResolveUpdateViewPropertyPath("MMSpinBox3_var1.Value", "80");

            Assert.Equal("0.05", page.ResolveViewPropertyPath("MMLBUText4_var1.Value"));
            Assert.Equal("RK", page.ResolveViewPropertyPath("MMComboBox1_var1.Value"));
            Assert.Equal("80", block.Get("@main.Input.MAXSTAGE"));
        }

        [Fact]
        public void BlockOptionTabsFollowTheBlocksNodes()
        {
            // Only the entered and complete flags are asserted here, with tab2 and tab4 left
            // unchecked.
            var page = Host.Open<MMConSep_BlockO_ViewModel>(Host.Block(
                "@main.CC Nodes.ENTBLKSIB=1", "@main.CC Nodes.ENTBLKDG=0", "@main.CC Nodes.BKOP=1", "@main.CC Nodes.GENBLKOP=0", "@main.CC Nodes.ENTBLKPR=1"));

            Assert.Equal(true, page.ResolveViewPropertyPath("tab0_var.IsEntered"));
            Assert.Equal(false, page.ResolveViewPropertyPath("tab1_var.IsEntered"));
            Assert.Equal(false, page.ResolveViewPropertyPath("tab3_var.IsComplete"));
            Assert.Equal(true, page.ResolveViewPropertyPath("tab3_var.IsEntered"));
        }

        [Fact]
        public void ResultTabsAreAccessibleWhenTheirOutputsExist()
        {
            // Four outputs are seeded. The assert expects tabs 0 to 3 accessible and tab 4 not.
            var page = Host.Open<MMConSep_Result_ViewModel>(Host.Block(
                "@main.Output.B_PRES1=1.2", "@main.Output.X4.1=0.3", "@main.Output.ACT_STAGES2=18", "@main.Output.STAGE_NO2.1=1"));

            // The cast to bool throws if an IsAccessible path resolves to a non-bool.
            Assert.Equal(new[] { true, true, true, true, false },
                Enumerable.Range(0, 5).Select(tab => (bool)page.ResolveViewPropertyPath("tab" + tab + "_var.IsAccessible")));
        }

        [Fact]
        public void DesignResultsShowTheBlocksOutput()
        {
            CxsProvider block = Host.Block("@main.Output.ACT_STAGES2=18", "@main.Output.RR2=2.5", "@main.Output.DISTIL_TEMP2=78.2");
            // Host.Main is written out because BatchSet does not replace "@main". Setting the
            // units attribute before opening lets the page show "C" as MMLBUText1's units.
            block.BatchSet(Host.Main + ".Output.DISTIL_TEMP2", "units", null, "C");
            var page = Host.Open<MMConSep_Result_Design_ViewModel>(block);

            Assert.Equal("18", page.ResolveViewPropertyPath("MMTextBox1_var1.Value"));
            Assert.Equal("2.5", page.ResolveViewPropertyPath("MMTextBox6_var1.Value"));
            Assert.Equal("C", page.ResolveViewPropertyPath("MMLBUText1_var1.Units"));
        }

        [Fact]
        public void MaterialBalanceUnitsFollowTheFirstStreams()
        {
            // The three B_PRES outputs are seeded so that the page has streams to show before the
            // units are changed.
            var page = Host.Open<MMConSep_Result_MateriB_ViewModel>(Host.Block("@main.Output.B_PRES1=1", "@main.Output.B_PRES2=1", "@main.Output.B_PRES3=1"));

            page.ResolveUpdateViewPropertyPath("MMLBUText1_var1.Units", "bar");
            page.ResolveUpdateViewPropertyPath("MMLBUText2_var1.Units", "K");
            page.ResolveUpdateViewPropertyPath("MMLBUText3_var1.Units", "kmol/hr");

            // Each units box drives two text boxes. MMLBUText1 drives 33 and 37, MMLBUText2 drives
            // 34 and 38, and MMLBUText3 drives 35 and 39, matched by position against the expected
            // list.
            Assert.Equal(new[] { "bar", "bar", "K", "K", "kmol/hr", "kmol/hr" },
                new[] { 33, 37, 34, 38, 35, 39 }.Select(box => page.ResolveViewPropertyPath("MMTextBox" + box + "_var1.Units")));
        }

        [Fact]
        public void DecanterResultsShowTheBlocksOutput()
        {
            // COMPID.1 is expected in MMTextBox1, X4.1 in MMTextBox2 and FRACTION.4 in
            // MMTextBox13.
            var page = Host.Open<MMConSep_Result_Decanter_ViewModel>(Host.Block("@main.Output.COMPID.1=WATER", "@main.Output.X4.1=0.98", "@main.Output.FRACTION.4=0.35"));

            Assert.Equal("WATER", page.ResolveViewPropertyPath("MMTextBox1_var1.Value"));
            Assert.Equal("0.98", page.ResolveViewPropertyPath("MMTextBox2_var1.Value"));
            Assert.Equal("0.35", page.ResolveViewPropertyPath("MMTextBox13_var1.Value"));
        }

        [Fact]
        public void ProfilesHaveARowForEachStage()
        {
            // One block feeds both profile pages. STAGE_NO3 has indices 1 and 2, which gives two
            // vapor rows. STAGE_NO2 has only index 1, which gives one liquid row.
            CxsProvider block = Host.Block(
                "@main.Output.STAGE_NO3.1=1", "@main.Output.STAGE_NO3.2=2", "@main.Output.B_TEMP5.2=95", "@main.Output.Y.2.3=0.7",
                "@main.Output.STAGE_NO2.1=1", "@main.Output.X10.1.1=0.4");
            IList<MMViewModel> vapor = Rows(Host.Open<MMConSep_Result_VapPro_ViewModel>(block), "MMScrollArea1_GridData");
            IList<MMViewModel> liquid = Rows(Host.Open<MMConSep_Result_LiqPro_ViewModel>(block), "MMScrollArea1_GridData");

            // vapor[1] is the second stage: MMTextBox4 shows stage number 2, MMTextBox5 shows
            // B_TEMP5.2=95 and MMTextBox8 shows Y.2.3=0.7.
            Assert.Equal(new object[] { "2", "95", "0.7" }, new[] { 4, 5, 8 }.Select(box => vapor[1].ResolveViewPropertyPath("MMTextBox" + box + "_var1.Value")));
            Assert.Equal(2, vapor.Count);
            // Single throws unless there is exactly one liquid row, so this line also checks the
            // row count.
            Assert.Equal("0.4", liquid.Single().ResolveViewPropertyPath("MMTextBox6_var1.Value"));
        }
    }
}
