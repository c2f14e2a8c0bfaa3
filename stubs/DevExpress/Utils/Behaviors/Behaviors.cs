// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// A BehaviorManager attaches behaviours (drag and drop) to controls and grid views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DevExpress.Utils.Behaviors
{
    public class Behavior
    {
        public object Target { get; internal set; }
    }

    public class BehaviorManager : Component, ISupportInitialize
    {
        // Behaviours of every target, so the target can find its own.
        static readonly ConditionalWeakTable<object, List<Behavior>> attached = new ConditionalWeakTable<object, List<Behavior>>();

        public BehaviorManager() { }
        public BehaviorManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public void BeginInit() { }
        public void EndInit() { }

        public void SetBehaviors(object target, Behavior[] behaviors)
        {
            List<Behavior> list = attached.GetOrCreateValue(target);
            list.Clear();
            foreach (Behavior b in behaviors) { b.Target = target; list.Add(b); }
        }

        public T GetBehavior<T>(object target) where T : Behavior { return FindBehavior<T>(target); }

        internal static T FindBehavior<T>(object target) where T : Behavior
        {
            List<Behavior> list;
            if (target == null || !attached.TryGetValue(target, out list)) return null;
            foreach (Behavior b in list) if (b is T) return (T)b;
            return null;
        }
    }
}

namespace DevExpress.Utils.Behaviors.Common
{
    internal class NamespacePlaceholder { }
}
