namespace PuCommon.Model.Screens
{
    /// <summary>
    /// The screens the Office window is shown on, and their scaling.
    /// </summary>
    public interface IScreenService
    {
        /// <summary>Reads the screens' information, relative to the given window handle.</summary>
        void GetAllScreensInfo(int hwnd);

        /// <summary>The scaling factor of the monitor showing the given window (1.5 at 150 %).</summary>
        double GetMonitorScalingFactor(int hwnd);

        /// <summary>The screens' information as text for the log.</summary>
        string Trace();
    }
}
