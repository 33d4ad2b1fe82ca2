/*
 * Stores a range name and a version string taken from VersionManager.CurrentVersion when
 * constructed. GetVersion parses that string with System.Version.Parse, which throws if the string
 * is not a valid version.
 */
using System;
using PuCommon.Model.Helpers;

namespace ZalbeVik.Model.DynamicShapes
{
    public class TaskPaneShapeGroup
    {
        public string RangeName { get; set; }

        public string Version { get; set; }

        public TaskPaneShapeGroup(string rangeName)
        {
            RangeName = rangeName;
            Version = Version = VersionManager.CurrentVersion;
        }

        public System.Version GetVersion()
        {
            return System.Version.Parse(Version);
        }
    }
}
