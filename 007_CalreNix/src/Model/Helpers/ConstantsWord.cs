/*
 * Provides one lazily created, process-wide ConstantsWord through double-checked locking, and
 * exposes the Word application and colour helper by reading them from OfficeGlobals on every
 * access, so neither value is cached here.
 */
using CalreNix.Model.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;

namespace CalreNix.Model.Helpers
{
    class ConstantsWord : IConstantsWord
    {
        public const string CALRENIX_IS_DEFAULT_THEME_TAG = "CALRENIX_IS_DEFAULT_THEME_TAG";

        private ConstantsWord()
		{
		
		}

		private static readonly object Lock = new object();
		/// <summary>
		/// volatile keeps a thread that passes the unlocked null check from seeing a partly
		/// constructed instance.
		/// </summary>
		private static volatile IConstantsWord _instance;
		public static IConstantsWord Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (Lock)
					{
						if (_instance == null)
						{
							_instance = new ConstantsWord();
						}
					}
				}
				return _instance;
			}
		}

        /// <summary>
        /// The as-cast and ?. yield null when the global application is absent or is not an
        /// ApplicationWord, instead of throwing.
        /// </summary>
        public IApplicationWord? Application =>((OfficeGlobals.Instance.PuOfficeApplication as ApplicationWord)?.Application_Word);

        /// <summary>
        /// Unlike Application, this is a hard cast: a null helper passes through as null, but a
        /// helper of another type throws InvalidCastException.
        /// </summary>
        public OfficeColorHelperWord? ColorHelper => (OfficeColorHelperWord)OfficeGlobals.Instance.ColorHelper;

    }
}
