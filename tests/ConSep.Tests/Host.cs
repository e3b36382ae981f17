using BelneLia.AspenCxs;
using BelneLia.LanroVex.MMControls;
using Unity;

namespace ConSep.Tests
{
    // Opens a form's view model on a ConSep block in the host stand-in, as the host does.
    internal static class Host
    {
        public const string Main = "Data.Blocks.B1";

        // "path=value" entries, "@main" standing for the block.
        public static CxsProvider Block(params string[] entries)
        {
            var provider = new CxsProvider();
            // The type is set before the entries so forms see a ConSep block, and a test can still
            // overwrite it afterwards.
            provider.BatchSet(Main, "type", null, "ConSep");
            foreach (string entry in entries)
            {
                string[] parts = entry.Split('=');
                // Only the text before the first '=' and the text between the first and second '='
                // are used. An entry with no '=' throws.
                provider.BatchSet(parts[0].Replace("@main", Main), "value", null, parts[1]);
            }
            return provider;
        }

        public static T Open<T>(CxsProvider provider, IUnityContainer container = null) where T : MMViewModel, new()
        {
            var viewModel = new T();
            // The default is a new, empty container, so no CxsCase is registered unless a test
            // passes one in.
            viewModel.Open(provider, Main, container ?? new UnityContainer());
            return viewModel;
        }

        public static object Get(this CxsProvider provider, string path) => provider.BatchGet(path.Replace("@main", Main), "value", null);
    }
}
