// Stand-in for the host's framework (BelneLia.AspenCxs.CxsViewModel): the property declarations and
// the bindings that the ConSep view models register. The data each binding gives is in ViewData.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using BelneLia.AspenCxs.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.AspenCxs.CxsViewModel
{
    public class CxvPropertyDeclaration
    {
        private static readonly Dictionary<Type, List<CxvPropertyDeclaration>> s_declarations = new Dictionary<Type, List<CxvPropertyDeclaration>>();

        public string Name { get; private set; }

        internal CxvProperty Binding { get; private set; }

        public static CxvPropertyDeclaration Register(string name, Type ownerType, CxvProperty binding)
        {
            var declaration = new CxvPropertyDeclaration { Name = name, Binding = binding };
            lock (s_declarations)
            {
                List<CxvPropertyDeclaration> declarations;
                if (!s_declarations.TryGetValue(ownerType, out declarations))
                {
                    s_declarations[ownerType] = declarations = new List<CxvPropertyDeclaration>();
                }
                declarations.Add(declaration);
            }
            return declaration;
        }

        // The declarations registered for the type, once its static fields are set.
        internal static IList<CxvPropertyDeclaration> Of(Type ownerType)
        {
            RuntimeHelpers.RunClassConstructor(ownerType.TypeHandle);
            lock (s_declarations)
            {
                List<CxvPropertyDeclaration> declarations;
                return s_declarations.TryGetValue(ownerType, out declarations) ? declarations : new List<CxvPropertyDeclaration>();
            }
        }
    }

    public abstract class CxvProperty
    {
        internal abstract object CreateData(MMViewModel owner);
    }

    public class CxvVariableProperty : CxvProperty
    {
        public string DataPath { get; set; }

        public CxvVariableTypeCode ExposeAs { get; set; }

        public CxsDisplayedCase DisplayedCase { get; set; }

        public bool IsReadOnly { get; set; }

        public CxvLogicalTest IsEnabledCondition { get; set; }

        public CxvLogicalTest IsVisibleCondition { get; set; }

        internal override object CreateData(MMViewModel owner) => new CxvVariablePropertyData { Owner = owner, Binding = this };
    }

    public class CxvBooleanProperty : CxvProperty
    {
        public string DataPath { get; set; }

        public string TrueValue { get; set; }

        public string FalseValue { get; set; }

        internal override object CreateData(MMViewModel owner) => new CxvBooleanPropertyData { Owner = owner, Binding = this };
    }

    public class CxvMultiMapProperty : CxvProperty
    {
        public List<CxvMultiMapVariable> Variables { get; } = new List<CxvMultiMapVariable>();

        public List<CxvMultiMapOption> Options { get; } = new List<CxvMultiMapOption>();

        public CxvLogicalTest IsEnabledCondition { get; set; }

        public CxvLogicalTest IsVisibleCondition { get; set; }

        internal override object CreateData(MMViewModel owner) => new CxvMultiMapPropertyData { Owner = owner, Binding = this };
    }

    // A variable of a multimap: a DataPath in the provider, or a Parameter of the page.
    public class CxvMultiMapVariable
    {
        public string Name { get; set; }

        public string DataPath { get; set; }

        public string Parameter { get; set; }
    }

    public class CxvMultiMapOption
    {
        public string Display { get; set; }

        public string DisplayResourceKey { get; set; }

        public string Value { get; set; }

        public List<CxvMultiMapValue> Values { get; } = new List<CxvMultiMapValue>();
    }

    public class CxvMultiMapValue
    {
        public string Variable { get; set; }

        public string Value { get; set; }
    }

    public class CxvParameterProperty : CxvProperty
    {
        public string Parameter { get; set; }

        internal override object CreateData(MMViewModel owner) => new CxvParameterPropertyData { Owner = owner, Binding = this };
    }

    public class CxvVectorProperty : CxvProperty
    {
        public Type ItemType { get; set; }

        public CxvChildCountIndexBasis IndexBasis { get; set; }

        internal override object CreateData(MMViewModel owner) => new CxvVectorPropertyData { Owner = owner, Binding = this };
    }

    // A row for each child of DataPath; "@Name" in the row's paths stands for the child's id.
    public class CxvChildCountIndexBasis
    {
        public string Name { get; set; }

        public string DataPath { get; set; }

        public bool UseChildId { get; set; }
    }

    // "@name" in the paths is another declared property of the same view model.
    public class CxvTabItemProperty : CxvProperty
    {
        public List<string> CompleteDataPaths { get; } = new List<string>();

        public List<string> AccessibleDataPaths { get; } = new List<string>();

        public List<string> EnteredDataPaths { get; } = new List<string>();

        internal override object CreateData(MMViewModel owner) => new CxvTabItemPropertyData { Owner = owner, Binding = this };
    }

    public class CxvGroupBoxProperty : CxvProperty
    {
        public CxvLogicalTest IsEnabledCondition { get; set; }

        public CxvLogicalTest IsVisibleCondition { get; set; }

        public string DisabledPrompt { get; set; }

        internal override object CreateData(MMViewModel owner) => new CxvGroupBoxPropertyData { Owner = owner, Binding = this };
    }

    public class CxvLogicalProperty : CxvProperty
    {
        public CxvLogicalOperator Operator { get; set; }

        public List<CxvLogicalTest> Tests { get; } = new List<CxvLogicalTest>();

        internal override object CreateData(MMViewModel owner) => new CxvLogicalPropertyData { Owner = owner, Binding = this };
    }

    public class CxvLogicalTest
    {
        public string DataPath { get; set; }

        public string DataAttribute { get; set; }

        public string Parameter { get; set; }

        public string Value { get; set; }

        public CxvLogicalOperator Operator { get; set; }

        public List<CxvLogicalTest> SubConditions { get; } = new List<CxvLogicalTest>();

        // No condition holds, and so does a Parameter never set.
        internal static bool Holds(CxvLogicalTest test, MMViewModel owner)
        {
            if (test == null)
            {
                return true;
            }
            if (test.SubConditions.Count > 0)
            {
                return test.Operator == CxvLogicalOperator.Or
                    ? test.SubConditions.Any(condition => Holds(condition, owner))
                    : test.SubConditions.All(condition => Holds(condition, owner));
            }
            object value;
            if (test.Parameter != null)
            {
                if (!owner.Parameters.TryGetValue(test.Parameter, out value))
                {
                    return true;
                }
            }
            else
            {
                value = owner.ExpandDataPathAndGet(test.DataPath, test.DataAttribute ?? "value");
            }
            if (test.Value == null)
            {
                return CxsConverter.ValueToBoolean(value) == true;
            }
            return (CxsConverter.ValueToString(value) == test.Value) != (test.Operator == CxvLogicalOperator.NotEqualTo);
        }
    }

    public enum CxvLogicalOperator
    {
        And,
        Or,
        EqualTo,
        NotEqualTo
    }

    public enum CxvVariableTypeCode
    {
        String,
        Combobox,
        Yes,
        Parameter,
        CXV_VARIABLETYPE_CODE_ENUM,
        CXV_VARIABLETYPE_CODE_COMP_ID_ENUM
    }

    public enum CxsDisplayedCase
    {
        Same,
        Mixed,
        ALL_CASES,
        SP_CASE
    }

    public class CxvDelegateCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public CxvDelegateCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute((T)parameter);
    }
}
