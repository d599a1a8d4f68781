using System;
using System.Reflection;

namespace QuareTor.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds a function without keeping its target alive; once the target is collected, Execute
    /// gives the default value.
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
                return;
            }

            _target = new WeakReference(func.Target);
            _method = func.Method;
        }

        public TResult Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }

            var target = _target.Target;
            return target != null ? (TResult)_method.Invoke(target, null) : default(TResult);
        }
    }
}
