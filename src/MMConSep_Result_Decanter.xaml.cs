using System;
using System.Diagnostics;
using System.Xaml;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.ConSep
{
    [ProgId("MMConSep.MMConSep_Result_Decanter")]
    public class MMConSep_Result_Decanter : BelneLia.LanroVex.MMControls.MMTabPage, System.Windows.Markup.IComponentConnector
    {
        internal BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout MMScrollArea1;
        private bool _contentLoaded;
        public MMConSep_Result_Decanter()
        {
            ViewModelType = typeof(MMConSep_Result_Decanter_ViewModel);
            InitializeComponent();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }
            _contentLoaded = true;
            System.Uri resourceLocater = new System.Uri("/BelneLia.LanroVex.MMForms.Blocks.ConSep;component/mmconsep_result_" +
                    "decanter.xaml", System.UriKind.Relative);
            System.Windows.Application.LoadComponent(this, resourceLocater);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
        {
            if (connectionId == 1)
            {
                this.MMScrollArea1 = ((BelneLia.LanroVex.MMControls.MMScrollAreaManualLayout)(target));
                return;
            }
            this._contentLoaded = true;
        }
    }
}
