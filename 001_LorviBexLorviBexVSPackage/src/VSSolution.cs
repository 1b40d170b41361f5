using System;
using System.Globalization;
using EnvDTE;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// The open solution and the LorviBex project it is associated with.
    /// </summary>
    static class VSSolution
    {
        /// <summary>
        /// The solution variable holding the LorviBex project ID. Visual Studio keeps it in the
        /// .sln's ExtensibilityGlobals section.
        /// </summary>
        public const string ProjectIDVariable = "LorviBexProjectID";

        /// <summary>
        /// Held so that the events stay connected: Visual Studio drops the handlers of a
        /// SolutionEvents object once it is collected.
        /// </summary>
        private static readonly SolutionEvents solutionEvents;

        static VSSolution()
        {
            if (VSAPI.DTE == null)
                return;

            solutionEvents = VSAPI.DTE.Events.SolutionEvents;
            solutionEvents.Opened += raiseSolutionChanged;
            solutionEvents.AfterClosing += raiseSolutionChanged;
        }

        /// <summary>
        /// Raised when a solution is opened or closed.
        /// </summary>
        public static event EventHandler SolutionChanged;

        /// <summary>
        /// The LorviBex project ID in the open solution's Globals; null when there is no solution,
        /// no such variable or no number in it.
        /// </summary>
        public static int? GetMitProjectID()
        {
            var solution = VSAPI.GetCurrentSolution();
            if (solution == null || !solution.IsOpen || !solution.Globals.get_VariableExists(ProjectIDVariable))
                return null;

            return SystemSettingsConverter.GetIntValue(Convert.ToString(solution.Globals[ProjectIDVariable], CultureInfo.InvariantCulture));
        }

        private static void raiseSolutionChanged()
        {
            if (SolutionChanged != null)
                SolutionChanged(null, EventArgs.Empty);
        }
    }
}
