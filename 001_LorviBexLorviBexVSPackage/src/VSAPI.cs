using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using EnvDTE;
using Microsoft.VisualStudio.Shell;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Calls into the running Visual Studio. All of them must run on its UI thread.
    /// </summary>
    static class VSAPI
    {
        private static DTE dte;

        /// <summary>
        /// The running Visual Studio; the package may hand it on, otherwise it is taken from the
        /// global service provider on first use.
        /// </summary>
        public static DTE DTE
        {
            get { return dte ?? (dte = Package.GetGlobalService(typeof(DTE)) as DTE); }
            set { dte = value; }
        }

        /// <summary>
        /// The solution open in Visual Studio; its FileName is empty while it was never saved.
        /// </summary>
        public static Solution GetCurrentSolution()
        {
            return DTE == null ? null : DTE.Solution;
        }

        /// <summary>
        /// Opens the first code file of the solution with a TODO comment naming the work item key
        /// and selects that line. A key does not match inside a longer number ("12-345" is not
        /// found in "12-3456").
        /// </summary>
        public static void GoToTodo(string itemIDDisplay)
        {
            var solution = GetCurrentSolution();
            if (solution == null || string.IsNullOrEmpty(itemIDDisplay))
                return;

            var todo = new Regex(@"\bTODO\b.*(?<!\d)" + Regex.Escape(itemIDDisplay) + @"(?!\d)", RegexOptions.IgnoreCase);
            foreach (Project project in solution.Projects)
            {
                foreach (var fileName in getFileNames(project.ProjectItems))
                {
                    var lines = File.ReadAllLines(fileName);
                    for (int i = 0; i < lines.Length; i++)
                    {
                        if (todo.IsMatch(lines[i]))
                        {
                            DTE.ItemOperations.OpenFile(fileName, Constants.vsViewKindCode);
                            ((TextSelection)DTE.ActiveDocument.Selection).GotoLine(i + 1, true);
                            return;
                        }
                    }
                }
            }

            ViewManager.ShowWarning(string.Format("No TODO comment for the work item {0} was found in the solution's code", itemIDDisplay));
        }

        /// <summary>
        /// The files of the project items, their sub items and the projects in solution folders.
        /// </summary>
        private static IEnumerable<string> getFileNames(ProjectItems items)
        {
            if (items == null)
                yield break;

            foreach (ProjectItem item in items)
            {
                if (item.Kind == Constants.vsProjectItemKindPhysicalFile && File.Exists(item.FileNames[1]))
                    yield return item.FileNames[1];

                foreach (var fileName in getFileNames(item.ProjectItems))
                    yield return fileName;

                if (item.SubProject != null)
                    foreach (var fileName in getFileNames(item.SubProject.ProjectItems))
                        yield return fileName;
            }
        }
    }
}
