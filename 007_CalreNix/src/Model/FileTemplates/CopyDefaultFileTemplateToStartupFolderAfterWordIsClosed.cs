/*
 * Starts a separate helper executable that copies a file template. The helper sits in the same
 * directory as this assembly. The constructor stores the source and target paths and the option
 * flags. Clean builds a command line from them with GenerateArguments and starts the process. It
 * neither waits for the process nor checks its result.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace CalreNix.Model.FileTemplates
{
    class CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed
    {
        private const String VERB = "word-copy-file-template";
        private const String APPLICATION_NAME = "PowerUserUtilsApp.exe";

        private readonly String _sourceFile;
        private readonly String _targetFile;
        private readonly bool _verbose;
        private readonly bool _showConsole;
        private readonly bool _deleteSourceFile;

        /// <summary>
        /// sourceFile must be non-null and non-empty, which PuContract enforces. An empty
        /// targetFile leaves out the -t option entirely.
        /// </summary>
        public CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed(String sourceFile, String targetFile = "", bool deleteSourceFile = true, bool verbose = false, bool showConsole = false)
        {
            PuCommon.Model.Contracts.PuContract.RequiresNotNull(PuCommon.Model.Contracts.PuContract.CheckParam(sourceFile, nameof(sourceFile)));
            PuCommon.Model.Contracts.PuContract.RequiresNotEmpty(PuCommon.Model.Contracts.PuContract.CheckParam(sourceFile, nameof(sourceFile)));

            _sourceFile = sourceFile;
            _targetFile = targetFile;
            _verbose = verbose;
            _showConsole = showConsole;
            _deleteSourceFile = deleteSourceFile;
        }

        public void Clean()
        {
            // The helper path comes from the assembly's CodeBase URI, turned into a local path,
            // with its directory joined to APPLICATION_NAME. The window stays hidden unless
            // showConsole is set.
            Process.Start(new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(new Uri(GetType().Assembly.CodeBase).LocalPath), APPLICATION_NAME), GenerateArguments())
            {
                WindowStyle = _showConsole ? ProcessWindowStyle.Normal : ProcessWindowStyle.Hidden
            });
        }

        /// <summary>
        /// Example: source C:\a.dotx, no target, verbose off, delete on, console off gives:
        /// word-copy-file-template -s "C:\a.dotx" -d. The quotes keep paths with spaces as one
        /// argument.
        /// </summary>
        private String GenerateArguments()
        {
            StringBuilder args = new StringBuilder(VERB);
            args.Append(" ");
            args.Append("-s");
            args.Append(" ");
            args.Append("\"");
            args.Append(_sourceFile);
            args.Append("\"");

            if (!String.IsNullOrEmpty(_targetFile))
            {
                args.Append(" ");
                args.Append("-t");
                args.Append(" ");
                args.Append("\"");
                args.Append(_targetFile);
                args.Append("\"");
            }

            if (_verbose)
            {
                args.Append(" ");
                args.Append("-v");
            }

            if (_deleteSourceFile)
            {
                args.Append(" ");
                args.Append("-d");
            }

            // showConsole also sets the window style in Clean, so -k is sent only when the console
            // window is visible.
            if (_showConsole)
            {
                args.Append(" ");
                args.Append("-k");
            }

            return args.ToString();
        }
    }
}
