/*
 * Turns off Excel screen updating for the life of a disposable scope and puts back the earlier
 * setting on dispose. A static flag lets only the outermost FreezeScreen call build a real
 * freezer. Nested calls get a shared do-nothing disposable, so only the outer dispose resumes
 * updating. Dispose raises a private event whose static handler clears the flag.
 */
using ZaltaVan.Model.Interfaces;
using System;
using System.Threading;

namespace ZaltaVan.Model.Excel
{
   public sealed partial class ScreenFreezer : IDisposable
   {
      private const int DEFAULT_RETRIES_COUNT = 5;
      private static bool _screenFrozen = false;

      private readonly IApplicationExcel _application;
      private readonly bool _initialScreenUpdatingState;
      private bool _isDisposed;

      private event EventHandler Disposed;
      private ScreenFreezer(IApplicationExcel excelApplication)
      {
         _application = excelApplication;
         // Reads the setting before overwriting it, so a freeze begun while updating was already
         // off leaves it off on dispose.
         _initialScreenUpdatingState = _application.ScreenUpdating;
         _application.ScreenUpdating = false;
      }
      private static readonly IDisposable _screenAlreadyFrozen = new ScreenAlreadyFrozen();

      public void Dispose()
      {
         // A second Dispose stops here, so it cannot clear the flag while a later freezer is
         // active.
         if (_isDisposed) return;
         if (_application != null) TryResumeScreenUpdating();
         // Runs OnDisposed, which FreezeScreen always attaches, so the flag is reset even if
         // restoring the setting failed.
         Disposed(this, EventArgs.Empty);
         _isDisposed = true;
      }

      private void TryResumeScreenUpdating(int retry = DEFAULT_RETRIES_COUNT)
      {
         try
         {
            _application.ScreenUpdating = _initialScreenUpdatingState;
         }
         catch (Exception ex)
         {
            // With the default of 5 this makes six attempts, 50 ms apart; the last failure is
            // logged and swallowed.
            if (retry <= 0)
            {
               PuCommon.Model.Logging.LogHelper.Error(ex);
            }
            else
            {
               Thread.Sleep(50);
               TryResumeScreenUpdating(retry - 1);
            }
         }
      }

      public static IDisposable FreezeScreen(IApplicationExcel excelApplication)
      {
         if (_screenFrozen) return _screenAlreadyFrozen;
         _screenFrozen = true;
         var result = new ScreenFreezer(excelApplication);
         result.Disposed += OnDisposed;
         return result;
      }

      private static void OnDisposed(object sender, EventArgs e)
      {
         ((ScreenFreezer)sender).Disposed -= OnDisposed;
         _screenFrozen = false;
      }


      private class ScreenAlreadyFrozen : IDisposable
      {
         public void Dispose() { }
      }
   }
}
