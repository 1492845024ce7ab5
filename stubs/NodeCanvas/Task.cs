// Stand-in for the NodeCanvas behaviour-tree library: the task base classes (Task, ActionTask, ConditionTask) and
// the status a task or node answers with, with the members the tasks of src/NodeCanvas use.
using System.Reflection;
using UnityEngine;

namespace NodeCanvas.Framework
{
    public enum Status { Failure = 0, Success = 1, Running = 2, Resting = 3 }

    public abstract partial class Task
    {
        bool initialized;

        /// <summary>The component the task runs on (the tree's owner).</summary>
        public Component agent { get; private set; }
        /// <summary>The blackboard the task's BBParameters are bound to.</summary>
        public Blackboard blackboard { get; private set; }

        /// <summary>Called once, on the first tick; a non-null result is an error and fails the task.</summary>
        protected virtual string OnInit() { return null; }

        /// <summary>Sets the agent and the blackboard and, the first time, binds every BBParameter field by its name and calls OnInit.</summary>
        internal bool Set(Component agent, Blackboard blackboard)
        {
            this.agent = agent;
            if (this.blackboard != blackboard)
            {
                this.blackboard = blackboard;
                for (var type = GetType(); type != null; type = type.BaseType)
                    foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (typeof(BBParameter).IsAssignableFrom(field.FieldType))
                            ((BBParameter)field.GetValue(this))?.Bind(blackboard);
            }
            if (initialized) return true;
            initialized = true;
            var error = OnInit();
            if (error == null) return true;
            Debug.LogError("Task " + GetType().Name + ": " + error);
            initialized = false;
            return false;
        }
    }

    public abstract class ActionTask : Task
    {
        Status status = Status.Resting;
        bool started;

        /// <summary>Called when the action starts; the action runs until EndAction.</summary>
        protected virtual void OnExecute() { }

        /// <summary>Called when the action stops: here, when it ends.</summary>
        protected virtual void OnStop() { }

        /// <summary>Ends a running action and calls OnStop; ignored when it is not running.</summary>
        protected void EndAction(bool success)
        {
            if (status != Status.Running) return;
            status = success ? Status.Success : Status.Failure;
            OnStop();
        }

        /// <summary>Starts the action when it is not started; answers Running until it ends, then its result, once.</summary>
        public Status Execute(Component agent, Blackboard blackboard)
        {
            if (!started)
            {
                if (!Set(agent, blackboard)) return Status.Failure;
                started = true;
                status = Status.Running;
                OnExecute();
            }
            if (status != Status.Running) started = false;
            return status;
        }
    }

    public abstract class ConditionTask : Task
    {
        protected virtual bool OnCheck() { return true; }

        public bool Check(Component agent, Blackboard blackboard)
        {
            return Set(agent, blackboard) && OnCheck();
        }
    }
}
