using System;
using System.Reflection;

namespace RalbeMex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action whose target is held by a weak reference, so holding the action does not keep
    /// its owner alive. A static action is held as it is.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly Action<T> _staticAction;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            if (action.Target == null)
            {
                _staticAction = action;
            }
            else
            {
                _target = new WeakReference(action.Target);
                _method = action.Method;
            }
        }

        public bool IsAlive => _staticAction != null || _target.IsAlive;

        /// <summary>
        /// Runs the action with the parameter; does nothing once its target is collected.
        /// </summary>
        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }
            var target = _target.Target;
            if (target != null)
            {
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }
}
