using System;
using System.Reflection;

namespace RalbeMex.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// A function whose target is held by a weak reference, like <see cref="WeakAction{T}"/>.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly Func<TResult> _staticFunc;
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<TResult> func)
        {
            if (func.Target == null)
            {
                _staticFunc = func;
            }
            else
            {
                _target = new WeakReference(func.Target);
                _method = func.Method;
            }
        }

        public bool IsAlive => _staticFunc != null || _target.IsAlive;

        /// <summary>
        /// The function's result, or the default value once its target is collected.
        /// </summary>
        public TResult Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }
            var target = _target.Target;
            return target == null ? default(TResult) : (TResult)_method.Invoke(target, null);
        }
    }
}
