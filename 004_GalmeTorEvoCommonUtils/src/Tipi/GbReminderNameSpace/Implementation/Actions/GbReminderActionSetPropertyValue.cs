/*
 * An undoable action that sets one property of an object, chosen by a lambda expression, and can
 * restore its previous value. The constructor compiles the expression and reads the current value
 * right away, so the value restored by Undo is the one present when the action was built. Do and
 * Undo write through a PropertyInfo that is resolved on first use and then cached.
 */
using System;
using System.Linq.Expressions;
using GalmeTor.Evo.Common.Utils.Function;
using System.Reflection;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace;
using GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Contracts;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Implementation.Actions
{
    public class GbReminderActionSetPropertyValue<T> : IGbReminderAction, IDisposable
    {
        PropertyInfo _propertyInfo;
        /// <summary>
        /// Resolved lazily through CommonFunction.GetMemberPropertyInfo and stored, so the
        /// expression is inspected at most once per action.
        /// </summary>
        PropertyInfo PropertyInfo => _propertyInfo ?? (_propertyInfo = CommonFunction.GetMemberPropertyInfo((Expression<Func<T, object>>)_propertyExpression));


        /// <summary>
        /// Runs the three-argument constructor first, then replaces the displayed field name with
        /// the given description.
        /// </summary>
        public GbReminderActionSetPropertyValue(T objectToModify, Expression<Func<T, object>> propertyExpression, object newValue, string descrizioneCampo) : this(objectToModify, propertyExpression, newValue)
        {
            _useDescrizioneCampo = true;
            _descrizioneCampo = descrizioneCampo;
        }

        public GbReminderActionSetPropertyValue(T objectToModify, Expression<Func<T, object>> propertyExpression, object newValue)
        {
            _propertyExpression = propertyExpression;
            _objectToModify = objectToModify;
            _newValue = newValue;
            _propertyFunc = _propertyExpression.Compile();
            // The old value is captured here, not in Do, so changes made to the property after
            // construction are overwritten by Undo.
            _oldValue = _propertyFunc(_objectToModify);
        }

        bool? _toDo;

        T _objectToModify;
        Expression<Func<T, object>> _propertyExpression;
        Func<T, object> _propertyFunc;
        object _newValue;
        object _oldValue;
        bool _useDescrizioneCampo;
        string _descrizioneCampo;

        public void Do()
        {
            PropertyInfo.SetValue(_objectToModify, _newValue);
            _toDo = false;
        }

        public void Undo()
        {
            PropertyInfo.SetValue(_objectToModify, _oldValue);
            _toDo = true;
        }

        public bool CanDo() => _toDo ?? true;

        /// <summary>
        /// The null-lifted negation makes both CanDo and CanUndo true until Do or Undo first runs.
        /// </summary>
        public bool CanUndo() => !_toDo ?? true;

        private string GetNomeCampo() => _useDescrizioneCampo ? _descrizioneCampo : PropertyInfo.Name;
        /// <summary>
        /// For property Nome changed from "A" to "B", this gives "Campo Nome da A a B", or the
        /// supplied description in place of Nome.
        /// </summary>
        public virtual string GetDescription() => string.Format("Campo {0} da {1} a {2}", GetNomeCampo(), _oldValue, _newValue);

        public void Dispose()
        {
        }
    }
}
