using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using EnvDTE;
using log4net.Config;
using Microsoft.VisualStudio;
using Microsoft.VisualStudio.Shell;
using Task = System.Threading.Tasks.Task;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Loads in the background once a solution exists, registers the options page read through
    /// DTE.Properties["LorviBex", "General"] and shows the items tool window.
    /// </summary>
    [PackageRegistration(UseManagedResourcesOnly = true, AllowsBackgroundLoading = true)]
    [Guid(PackageGuidString)]
    [ProvideOptionPage(typeof(OptionPageGrid), AppSettings.ApplicationName, "General", 0, 0, supportsAutomation: true)]
    [ProvideToolWindow(typeof(ItemsToolWindow))]
    [ProvideAutoLoad(VSConstants.UICONTEXT.SolutionExists_string, PackageAutoLoadFlags.BackgroundLoad)]
    public sealed class LorviBexPackage : AsyncPackage
    {
        public const string PackageGuidString = "5f1c2a8e-3b7d-4e6a-9c41-0d8b7e2f6a13";

        private ManualAssemblyResolver assemblyResolver;

        protected override async Task InitializeAsync(CancellationToken cancellationToken, IProgress<ServiceProgressData> progress)
        {
            await JoinableTaskFactory.SwitchToMainThreadAsync(cancellationToken);

            // The XAML and pack URIs name these assemblies, which the host does not probe for in
            // the extension folder.
            assemblyResolver = new ManualAssemblyResolver(typeof(LorviBexPackage).Assembly, typeof(MVVMFramework.View.WindowBase).Assembly, typeof(WPFToolkitEx.DataGrid).Assembly);

            // Logger's first use sets the LogDir property, which log4net.config writes into.
            var logger = Logger.Instance;
            XmlConfigurator.Configure(new FileInfo(Path.Combine(Path.GetDirectoryName(typeof(LorviBexPackage).Assembly.Location), "log4net.config")));
            logger.Info("LorviBex package loaded");

            var dte = (DTE)await GetServiceAsync(typeof(DTE));
            AppSettings.Instance.Init(dte);

            await ShowToolWindowAsync(typeof(ItemsToolWindow), 0, true, cancellationToken);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                AppModel.Instance.SafeLogoff();
                assemblyResolver?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
