using System;
using System.Reflection;

namespace LorviBex.LorviBex_VSPackage
{
    // Note that this class is IDisposable. Be sure to call the Dispose method before your application closes.

    /// <summary>
    /// Resolves an issue for dynamically loaded assemblies. Users should call the Dispose method
    /// before the current application domain is closed.
    /// </summary>
    /// <example>
    /// using(new ManualAssemblyResolver(Assembly.GetExecutingAssembly())) {
    ///		// do stuffs
    ///  }
    /// </example>
    /// <seealso cref="System.IDisposable"/>
    public class ManualAssemblyResolver : IDisposable
    {
        /// <summary>
        /// The caller's array is kept by reference, so changing it later changes which assemblies
        /// resolve.
        /// </summary>
        private readonly Assembly[] _assemblies;

        public ManualAssemblyResolver(Assembly assembly)
        {
            if (assembly == null)
            {
                throw new ArgumentNullException("assembly");
            }

            _assemblies = new Assembly[] { assembly };

            // The AppDomain event keeps this instance and its assemblies alive until Dispose
            // unsubscribes.
            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
        }

        /// <summary>
        /// A null or empty array is rejected, so there is always at least one assembly to match.
        /// </summary>
        public ManualAssemblyResolver(params Assembly[] assemblies)
        {
            if (assemblies == null)
            {
                throw new ArgumentNullException("assemblies");
            }
            if (assemblies.Length == 0)
            {
                throw new ArgumentException("Assemblies should be not empty.", "assemblies");
            }
            _assemblies = assemblies;

            AppDomain.CurrentDomain.AssemblyResolve += OnAssemblyResolve;
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.AssemblyResolve -= OnAssemblyResolve;
        }

        /// <summary>
        /// Matches only an exact full display name (name, version, culture and token). A partial
        /// name or another version returns null, leaving the request to other handlers or normal
        /// load failure.
        /// </summary>
        private Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {
            foreach (var assembly in _assemblies)
            {
                if (args.Name == assembly.FullName)
                {
                    return assembly;
                }
            }

            return null;
        }
    }
}
