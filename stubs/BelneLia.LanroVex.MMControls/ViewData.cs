// Stand-in for the host's framework (BelneLia.AspenCxs.CxsViewModel.ViewData): the data that a view
// model's GetValue gives for each kind of binding, read from and written to the block as it is asked.
using System.Collections.Generic;
using System.Linq;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.AspenCxs.CxsViewModel.ViewData
{
    public abstract class CxvPropertyData<TBinding>
    {
        internal MMViewModel Owner { get; set; }

        internal TBinding Binding { get; set; }
    }

    public class CxvVariablePropertyData : CxvPropertyData<CxvVariableProperty>
    {
        private object _units;

        public object Value
        {
            get { return Owner.ExpandDataPathAndGet(Binding.DataPath, "value"); }
            set { Owner.ExpandDataPathAndSet(Binding.DataPath, "value", value); }
        }

        // The block's units until the page sets its own.
        public object Units
        {
            get { return _units ?? Owner.ExpandDataPathAndGet(Binding.DataPath, "units"); }
            set { _units = value; }
        }

        public bool IsEnabled => CxvLogicalTest.Holds(Binding.IsEnabledCondition, Owner);

        public bool IsVisible => CxvLogicalTest.Holds(Binding.IsVisibleCondition, Owner);
    }

    public class CxvBooleanPropertyData : CxvPropertyData<CxvBooleanProperty>
    {
        public object Value
        {
            get { return CxsConverter.ValueToString(Owner.ExpandDataPathAndGet(Binding.DataPath, "value")) == Binding.TrueValue; }
            set { Owner.ExpandDataPathAndSet(Binding.DataPath, "value", CxsConverter.ValueToBoolean(value) == true ? Binding.TrueValue : Binding.FalseValue); }
        }
    }

    public class CxvMultiMapPropertyData : CxvPropertyData<CxvMultiMapProperty>
    {
        // The first option whose values all stand in their variables; setting an option writes its values.
        public object Value
        {
            get
            {
                return Binding.Options.FirstOrDefault(option => option.Values.All(
                    item => CxsConverter.ValueToString(Read(Variable(item.Variable))) == item.Value))?.Value;
            }
            set
            {
                foreach (CxvMultiMapValue item in Binding.Options.First(option => option.Value == CxsConverter.ValueToString(value)).Values)
                {
                    CxvMultiMapVariable variable = Variable(item.Variable);
                    if (variable.Parameter != null)
                    {
                        Owner.ResolveUpdateParameter(variable.Parameter, item.Value);
                    }
                    else
                    {
                        Owner.ExpandDataPathAndSet(variable.DataPath, "value", item.Value);
                    }
                }
            }
        }

        public bool IsEnabled => CxvLogicalTest.Holds(Binding.IsEnabledCondition, Owner);

        public bool IsVisible => CxvLogicalTest.Holds(Binding.IsVisibleCondition, Owner);

        private CxvMultiMapVariable Variable(string name) => Binding.Variables.First(variable => variable.Name == name);

        private object Read(CxvMultiMapVariable variable)
        {
            return variable.Parameter != null ? Owner.ResolveParameter(variable.Parameter) : Owner.ExpandDataPathAndGet(variable.DataPath, "value");
        }
    }

    public class CxvParameterPropertyData : CxvPropertyData<CxvParameterProperty>
    {
        public object Value
        {
            get { return Owner.ResolveParameter(Binding.Parameter); }
            set { Owner.ResolveUpdateParameter(Binding.Parameter, value); }
        }
    }

    public class CxvVectorPropertyData : CxvPropertyData<CxvVectorProperty>
    {
        // A row for each child id of the index basis.
        public IList<MMViewModel> Items
        {
            get
            {
                return Owner.ExpandDataPathAndGetChildIds(Binding.IndexBasis.DataPath)
                    .Select(id => Owner.CreateRow(Binding.ItemType, Binding.IndexBasis.Name, id)).ToList();
            }
        }
    }

    public class CxvTabItemPropertyData : CxvPropertyData<CxvTabItemProperty>
    {
        public bool IsComplete => Binding.CompleteDataPaths.All(IsTrue);

        public bool IsAccessible => Binding.AccessibleDataPaths.All(IsTrue);

        public bool IsEntered => Binding.EnteredDataPaths.Any(IsTrue);

        // The property's value, or, where it has none of its own, whether its node holds rows.
        private bool IsTrue(string path)
        {
            object value = Owner.ResolveViewPropertyPath(path.TrimStart('@') + ".Value");
            if (value != null)
            {
                return CxsConverter.ValueToBoolean(value) == true;
            }
            var variable = Owner.Declarations.FirstOrDefault(declaration => declaration.Name == path.TrimStart('@'))?.Binding as CxvVariableProperty;
            return variable != null && Owner.ExpandDataPathAndGetChildIds(variable.DataPath).Count > 0;
        }
    }

    public class CxvGroupBoxPropertyData : CxvPropertyData<CxvGroupBoxProperty>
    {
        public bool IsEnabled => CxvLogicalTest.Holds(Binding.IsEnabledCondition, Owner);

        public bool IsVisible => CxvLogicalTest.Holds(Binding.IsVisibleCondition, Owner);

        public string DisabledPrompt => Binding.DisabledPrompt;
    }

    public class CxvLogicalPropertyData : CxvPropertyData<CxvLogicalProperty>
    {
        public bool Value => Binding.Operator == CxvLogicalOperator.Or
            ? Binding.Tests.Any(test => CxvLogicalTest.Holds(test, Owner))
            : Binding.Tests.All(test => CxvLogicalTest.Holds(test, Owner));
    }
}
