using System;

namespace selvoro
{
    /// <summary>
    /// Pairs pages and view models by name: the view model X_vm belongs to the page X_page in the
    /// same namespace and assembly.
    /// </summary>
    public static class MX_ViewModelLocationProvider
    {
        /// <summary>
        /// The view model type of a page type (X_page to X_vm).
        /// </summary>
        public static Type DefaultViewType(Type pageType)
        {
            return Paired(pageType, "_page", "_vm");
        }

        /// <summary>
        /// The page type of a view model type (X_vm to X_page).
        /// </summary>
        internal static Type DefaultPageType(Type viewModelType)
        {
            return Paired(viewModelType, "_vm", "_page");
        }

        static Type Paired(Type type, string suffix, string pairedSuffix)
        {
            var name = type.FullName;
            if (!name.EndsWith(suffix, StringComparison.Ordinal))
                throw new InvalidOperationException($"{name} does not end with {suffix}");
            var pairedName = name.Substring(0, name.Length - suffix.Length) + pairedSuffix;
            var paired = type.Assembly.GetType(pairedName);
            if (paired == null)
                throw new InvalidOperationException($"{pairedName} for {name} not found in {type.Assembly.GetName().Name}");
            return paired;
        }
    }
}
