/*
 * Builds a copy of a WPF binding that reads from a given source object instead of its original
 * one. The single entry point handles three binding kinds by type test, copying each kind's
 * settings into a new instance. MultiBinding and PriorityBinding children go back through the same
 * method, so nested bindings of any depth all receive the new source. No state is kept between
 * calls.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WPFToolkitEx
{
    public static class BindingTool
    {

        /// <summary>
        /// Returns a new binding of the same kind as bindingBase, with Source set to source on
        /// every Binding in the tree, including nested ones.
        /// </summary>
        public static BindingBase CloneBinding(BindingBase bindingBase, object source)
        {
            #region single binding
            // A fresh object is built rather than the original edited, because WPF seals a binding
            // once it has been used and setting Source on it then throws.
            Binding oldBinding = bindingBase as Binding;
            if (oldBinding != null)
            {
                // Path and XPath are carried over, so the copy resolves the same path, only now
                // against the new source object.
                Binding newBinding = new Binding()
                {
                    Source = source,
                    AsyncState = oldBinding.AsyncState,
                    BindingGroupName = oldBinding.BindingGroupName,
                    BindsDirectlyToSource = oldBinding.BindsDirectlyToSource,
                    Converter = oldBinding.Converter,
                    ConverterCulture = oldBinding.ConverterCulture,
                    ConverterParameter = oldBinding.ConverterParameter,
                    FallbackValue = oldBinding.FallbackValue,
                    IsAsync = oldBinding.IsAsync,
                    Mode = oldBinding.Mode,
                    NotifyOnSourceUpdated = oldBinding.NotifyOnSourceUpdated,
                    NotifyOnTargetUpdated = oldBinding.NotifyOnTargetUpdated,
                    NotifyOnValidationError = oldBinding.NotifyOnValidationError,
                    Path = oldBinding.Path,
                    StringFormat = oldBinding.StringFormat,
                    TargetNullValue = oldBinding.TargetNullValue,
                    UpdateSourceExceptionFilter = oldBinding.UpdateSourceExceptionFilter,
                    UpdateSourceTrigger = oldBinding.UpdateSourceTrigger,
                    ValidatesOnDataErrors = oldBinding.ValidatesOnDataErrors,
                    ValidatesOnExceptions = oldBinding.ValidatesOnExceptions,
                    XPath = oldBinding.XPath,

                };
                // The same ValidationRule instances are added, not copies, so the original and the
                // clone share rule objects.
                foreach (var item in oldBinding.ValidationRules)
                {
                    newBinding.ValidationRules.Add(item);
                }
                return newBinding;
            }
            #endregion

            //multi binding
            MultiBinding oldMultiBinding = bindingBase as MultiBinding;
            if (oldMultiBinding != null)
            {
                // MultiBinding has no Source of its own; the source reaches its child bindings
                // through the recursive calls below.
                MultiBinding newMultiBinding = new MultiBinding
                {
                    BindingGroupName = oldMultiBinding.BindingGroupName,
                    Converter = oldMultiBinding.Converter,
                    ConverterCulture = oldMultiBinding.ConverterCulture,
                    ConverterParameter = oldMultiBinding.ConverterParameter,
                    FallbackValue = oldMultiBinding.FallbackValue,
                    Mode = oldMultiBinding.Mode,
                    NotifyOnSourceUpdated = oldMultiBinding.NotifyOnSourceUpdated,
                    NotifyOnTargetUpdated = oldMultiBinding.NotifyOnTargetUpdated,
                    NotifyOnValidationError = oldMultiBinding.NotifyOnValidationError,
                    StringFormat = oldMultiBinding.StringFormat,
                    TargetNullValue = oldMultiBinding.TargetNullValue,
                    UpdateSourceExceptionFilter = oldMultiBinding.UpdateSourceExceptionFilter,
                    UpdateSourceTrigger = oldMultiBinding.UpdateSourceTrigger,
                    ValidatesOnDataErrors = oldMultiBinding.ValidatesOnDataErrors,
                    ValidatesOnExceptions = oldMultiBinding.ValidatesOnExceptions,
                };

                //validation rule
                foreach (var item in oldMultiBinding.ValidationRules)
                {
                    newMultiBinding.ValidationRules.Add(item);
                }

                //single binding
                foreach (var item in oldMultiBinding.Bindings)
                {
                    // For a MultiBinding with two child Bindings, two new Bindings are created,
                    // each with Source = source. A PriorityBinding nested inside is handled by the
                    // same recursion.
                    newMultiBinding.Bindings.Add(CloneBinding(item, source));
                }
                return newMultiBinding;
            }

            //priority bindinng
            PriorityBinding oldPriorityBinding = bindingBase as PriorityBinding;
            if (oldPriorityBinding != null)
            {
                PriorityBinding newPriorityBinding = new PriorityBinding
                {
                    BindingGroupName = oldPriorityBinding.BindingGroupName,
                    FallbackValue = oldPriorityBinding.FallbackValue,
                    StringFormat = oldPriorityBinding.StringFormat,
                    TargetNullValue = oldPriorityBinding.TargetNullValue,
                };

                //single bindding
                foreach (var item in oldPriorityBinding.Bindings)
                {
                    // Children are added in their original order, which matters for a
                    // PriorityBinding, since it tries its bindings in list order.
                    newPriorityBinding.Bindings.Add(CloneBinding(item, source));
                }
                return newPriorityBinding;
            }

            // Reached for a null argument or for any BindingBase kind other than the three handled
            // above.
            throw new System.NotSupportedException("Failed to clone binding");

        }
    }
}
