// Stand-in for the NodeCanvas behaviour-tree library: the blackboard (a component holding named variables), its
// variables and BBParameter<T>, a task's parameter that holds its own value or, when it has a name, is bound to the
// blackboard variable of that name.
using System.Collections.Generic;
using UnityEngine;

namespace NodeCanvas.Framework
{
    public abstract class Variable
    {
    }

    public class Variable<T> : Variable
    {
        public T value;
    }

    public class Blackboard : MonoBehaviour
    {
        readonly Dictionary<string, Variable> variables = new Dictionary<string, Variable>();

        public Variable<T> AddVariable<T>(string name, T value)
        {
            var variable = new Variable<T> { value = value };
            variables[name] = variable;
            return variable;
        }

        /// <summary>The variable of that name and type, or null.</summary>
        public Variable<T> GetVariable<T>(string name)
        {
            Variable variable;
            return variables.TryGetValue(name, out variable) ? variable as Variable<T> : null;
        }
    }

    public abstract class BBParameter
    {
        /// <summary>The blackboard variable's name; empty for a parameter holding its own value.</summary>
        public string name;
        internal abstract void Bind(Blackboard blackboard);
    }

    public class BBParameter<T> : BBParameter
    {
        T ownValue;
        Variable<T> variable;

        public BBParameter() { }
        public BBParameter(T value) { ownValue = value; }

        /// <summary>Binds to the blackboard's variable of this name, adding it with the parameter's own value when missing.</summary>
        internal override void Bind(Blackboard blackboard)
        {
            variable = null;
            if (string.IsNullOrEmpty(name) || blackboard == null) return;
            variable = blackboard.GetVariable<T>(name) ?? blackboard.AddVariable(name, ownValue);
        }

        public T value
        {
            get { return variable != null ? variable.value : ownValue; }
            set { if (variable != null) variable.value = value; else ownValue = value; }
        }

        public static implicit operator BBParameter<T>(T value) { return new BBParameter<T>(value); }
    }
}
