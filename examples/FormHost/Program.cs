// Does the host's part for one ConSep form: opens its view model on a block written in a data file,
// applies a user's entries as they reach the page, and prints what the page shows and asked of the host.
//   dotnet run --project examples/FormHost -- <form class> <block data file> [<property>.<sub-property>=<value> ...]
// The data file holds one "path=value" a line, or "path#attribute=value"; "@main" stands for the block.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BelneLia.AspenCxs;
using BelneLia.LanroVex.MMControls;
using Unity;

// Passed to Open as the block path, and put in place of every "@main" in the data file.
const string Main = "Data.Blocks.B1";
if (args.Length < 2)
{
    Console.Error.WriteLine("usage: FormHost <form class> <block data file> [<property>.<sub-property>=<value> ...]");
    return 2;
}
// "_ViewModel" is appended to the class, so "MMConSep_Input_Spec" loads
// MMConSep_Input_Spec_ViewModel from the ConSep assembly.
Type viewModelType = Type.GetType("BelneLia.LanroVex.MMForms.Blocks.ConSep." + args[0] + "_ViewModel, BelneLia.LanroVex.MMForms.Blocks.ConSep");
if (viewModelType == null)
{
    Console.Error.WriteLine("no form " + args[0]);
    return 1;
}
if (!File.Exists(args[1]))
{
    Console.Error.WriteLine("no data file " + args[1]);
    return 1;
}

var provider = new CxsProvider();
// Lines without "=" are skipped. Only the first "=" splits a line, so a value may itself hold "=".
foreach (string line in File.ReadLines(args[1]).Where(line => line.Contains('=')))
{
    string[] target = line.Substring(0, line.IndexOf('=')).Replace("@main", Main).Split('#');
    // Without "#", the "value" attribute is set. For example, "@main.Input.X#status=1" sets status
    // on Data.Blocks.B1.Input.X.
    provider.BatchSet(target[0], target.Length > 1 ? target[1] : "value", null, line.Substring(line.IndexOf('=') + 1));
}
var cxsCase = new CxsCase();
var page = (MMTabPageViewModel)Activator.CreateInstance(viewModelType);
// The case is registered so the page resolves this same instance from its container, and the run
// count printed below is read from it.
page.Open(provider, Main, new UnityContainer().RegisterInstance(cxsCase));
// Entries go through the page's own update path after Open, in the order given, as if typed on the
// page.
foreach (string entry in args.Skip(2))
{
    if (!entry.Contains('='))
    {
        Console.Error.WriteLine("no value in entry " + entry);
        return 2;
    }
    page.ResolveUpdateViewPropertyPath(entry.Substring(0, entry.IndexOf('=')), entry.Substring(entry.IndexOf('=') + 1));
}

Print(page, "");
foreach (KeyValuePair<string, object> parameter in page.Parameters)
{
    Console.WriteLine("parameter " + parameter.Key + " = " + parameter.Value);
}
Console.WriteLine("runs: " + cxsCase.RunCount);
Console.WriteLine("forms displayed: " + string.Join(", ", page.DisplayedForms));
Console.WriteLine("form closed: " + page.IsFormClosed);
return 0;

// Each declared property's state; a grid's rows with theirs.
static void Print(MMViewModel viewModel, string indent)
{
    foreach (var declaration in viewModel.Declarations)
    {
        object data = viewModel.GetValue(declaration);
        // Items is left out here and printed as rows instead. Null properties are dropped except
        // Value, so an empty value still shows.
        var state = data.GetType().GetProperties().Select(property => (property.Name, Value: property.GetValue(data)))
            .Where(item => item.Name != "Items" && (item.Value != null || item.Name == "Value"));
        Console.WriteLine(indent + declaration.Name + ": " + string.Join(", ", state.Select(item => item.Name + "=" + item.Value)));
        // A declaration with no row list prints no rows.
        var rows = viewModel.ResolveViewPropertyPath(declaration.Name + ".Items") as IList<MMViewModel> ?? new List<MMViewModel>();
        for (int i = 0; i < rows.Count; i++)
        {
            Console.WriteLine(indent + "  row " + (i + 1));
            Print(rows[i], indent + "    ");
        }
    }
}
