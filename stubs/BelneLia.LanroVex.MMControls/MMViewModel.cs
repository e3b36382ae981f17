// Stand-in for the host's framework (BelneLia.LanroVex.MMControls): the view-model base of the forms'
// pages and grid rows, with the host's part: Open() puts a view model on a block and runs its first update.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BelneLia.AspenCxs;
using BelneLia.AspenCxs.CxsViewModel;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Unity;

namespace BelneLia.LanroVex.MMControls
{
    public class MMViewModel : INotifyPropertyChanged
    {
        private readonly Dictionary<CxvPropertyDeclaration, object> _data = new Dictionary<CxvPropertyDeclaration, object>();
        private readonly Dictionary<CxvPropertyDeclaration, object> _values = new Dictionary<CxvPropertyDeclaration, object>();
        private Dictionary<string, string> _indices = new Dictionary<string, string>();
        private bool _updated;

        public event PropertyChangedEventHandler PropertyChanged;

        public CxsProvider ResolvedCxsProvider { get; set; }

        public IUnityContainer UnityContainer { get; set; }

        public Dictionary<string, object> Parameters { get; private set; } = new Dictionary<string, object>();

        public bool IsInitialUpdate { get; private set; }

        public IList<CxvPropertyDeclaration> Declarations => CxvPropertyDeclaration.Of(GetType());

        // Host side: opens the view model on the block at mainPath ("@main").
        public void Open(CxsProvider provider, string mainPath, IUnityContainer container)
        {
            ResolvedCxsProvider = provider;
            UnityContainer = container;
            _indices["@main"] = mainPath;
            UpdateData();
        }

        public void UpdateData()
        {
            IsInitialUpdate = !_updated;
            _updated = true;
            OnUpdateData();
            IsInitialUpdate = false;
        }

        protected virtual void OnUpdateData()
        {
            RefreshValues(null);
        }

        protected virtual void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
        }

        public object GetValue(CxvPropertyDeclaration pd)
        {
            object data;
            if (!_data.TryGetValue(pd, out data))
            {
                _data[pd] = data = pd.Binding.CreateData(this);
            }
            return data;
        }

        public object ResolveParameter(string name)
        {
            object value;
            Parameters.TryGetValue(name, out value);
            return value;
        }

        public void ResolveUpdateParameter(string name, object value)
        {
            Parameters[name] = value;
        }

        // "property.SubProperty": that sub-property of the property's data.
        public object ResolveViewPropertyPath(string path, object defaultValue = null)
        {
            CxvPropertyDeclaration pd = Declarations.FirstOrDefault(declaration => declaration.Name == path.Split('.')[0]);
            return (pd == null ? null : SubPropertyValue(pd, path.Substring(path.IndexOf('.') + 1))) ?? defaultValue;
        }

        // Sets the sub-property as a user's entry would, then notifies the page of it and of what it changed.
        public void ResolveUpdateViewPropertyPath(string path, object value)
        {
            CxvPropertyDeclaration pd = Declarations.First(declaration => declaration.Name == path.Split('.')[0]);
            string subPropertyName = path.Substring(path.IndexOf('.') + 1);
            object data = GetValue(pd);
            data.GetType().GetProperty(subPropertyName).SetValue(data, value);
            OnSubPropertyDataChanged(pd, subPropertyName);
            RefreshValues(pd);
        }

        public string ExpandDataPath(string path)
        {
            return string.Join(".", path.Split('.').Select(segment => { string id; return _indices.TryGetValue(segment, out id) ? id : segment; }));
        }

        public object ExpandDataPathAndGet(string path, string attribute)
        {
            return ResolvedCxsProvider.BatchGet(ExpandDataPath(path), attribute, null);
        }

        public void ExpandDataPathAndSet(string path, string attribute, object value)
        {
            ResolvedCxsProvider.BatchSet(ExpandDataPath(path), attribute, null, value);
        }

        // The ids of the rows under the node, as a grid and a tab find them.
        internal IList<string> ExpandDataPathAndGetChildIds(string path)
        {
            return ResolvedCxsProvider.GetChildIds(ExpandDataPath(path));
        }

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        // A grid row: shares the page's block, provider, container and parameters; "@indexName" is id.
        internal MMViewModel CreateRow(Type itemType, string indexName, string id)
        {
            var row = (MMViewModel)Activator.CreateInstance(itemType);
            row.ResolvedCxsProvider = ResolvedCxsProvider;
            row.UnityContainer = UnityContainer;
            row.Parameters = Parameters;
            row._indices = new Dictionary<string, string>(_indices) { ["@" + indexName] = id };
            return row;
        }

        private object SubPropertyValue(CxvPropertyDeclaration pd, string subPropertyName)
        {
            object data = GetValue(pd);
            return data.GetType().GetProperty(subPropertyName)?.GetValue(data);
        }

        // Notifies each declared property but the one just set whose Value differs from the last refresh.
        private void RefreshValues(CxvPropertyDeclaration setNow)
        {
            foreach (CxvPropertyDeclaration pd in Declarations)
            {
                object value = SubPropertyValue(pd, "Value"), last;
                _values.TryGetValue(pd, out last);
                _values[pd] = value;
                if (pd != setNow && !Equals(value, last))
                {
                    OnSubPropertyDataChanged(pd, "Value");
                }
            }
        }
    }

    public class MMTabPageViewModel : MMViewModel
    {
        public object View { get; set; }

        // What the page asked of the host: the forms it displayed (their ProgIds) and whether it closed.
        public List<string> DisplayedForms { get; } = new List<string>();

        public bool IsFormClosed { get; private set; }

        protected void CloseForm()
        {
            IsFormClosed = true;
        }

        // Runs the case; the case counts its runs.
        protected void Run()
        {
            UnityContainer.Resolve<CxsCase>().Run();
        }

        protected void DisplayForm(DisplayFormEventArgs args)
        {
            DisplayedForms.Add(args.FormProgId);
        }

        internal static MMTabPageViewModel Create(Type viewModelType, object view)
        {
            var viewModel = (MMTabPageViewModel)Activator.CreateInstance(viewModelType);
            viewModel.View = view;
            return viewModel;
        }
    }
}
