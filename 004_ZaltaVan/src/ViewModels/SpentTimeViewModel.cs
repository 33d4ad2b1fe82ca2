/*
 * Drives a row of ten spent-time buttons, for 10 through 100 in steps of ten, which fill
 * cumulatively up to the chosen value. Choosing a value through UpdateSpentTimeCommand calls
 * InitializeSpentTime, which sets each SpentTimeNNIsChecked flag. Each flag setter also
 * re-announces the matching background and text color properties, so bound views repaint. After
 * the flags are set, the optional callback given to the constructor is invoked with the chosen
 * value as the sender. InitializeSpentTime can also be called on its own to show a value without
 * firing the callback.
 */
using System;
using System.Windows.Input;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;

namespace ZaltaVan.ViewModels
{
    public class SpentTimeViewModel : MainViewModel
    {
        #region Members

        /// <summary>
        /// Fixed at construction; it only picks the general text color in TextForeground and does
        /// not affect the button colors.
        /// </summary>
        public bool IsMandatorySpentTime { get; }

        /// <summary>
        /// Hex color string for the view; the first value applies when the choice is mandatory,
        /// black otherwise.
        /// </summary>
        public string TextForeground => IsMandatorySpentTime ? "#002060" : "#000000";

        /// <summary>
        /// Backing field for the 10 button. The setter also raises change notices for
        /// SpentTime10Background and SpentTime10TextForeground, because those are computed from
        /// this flag and raise nothing themselves; the other nine flags follow the same pattern.
        /// </summary>
        private bool _spentTime10IsChecked;
        public bool SpentTime10IsChecked
        {
            get => _spentTime10IsChecked;
            set
            {
                // The two extra notices are raised on every set, whether or not SetProperty saw a
                // change in the value.
                SetProperty(() => SpentTime10IsChecked, ref _spentTime10IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime10Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime10TextForeground));
            }
        }


        private bool _spentTime20IsChecked;
        public bool SpentTime20IsChecked
        {
            get => _spentTime20IsChecked;
            set
            {
                SetProperty(() => SpentTime20IsChecked, ref _spentTime20IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime20Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime20TextForeground));
            }
        }


        private bool _spentTime30IsChecked;
        public bool SpentTime30IsChecked
        {
            get => _spentTime30IsChecked;
            set
            {
                SetProperty(() => SpentTime30IsChecked, ref _spentTime30IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime30Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime30TextForeground));
            }
        }


        private bool _spentTime40IsChecked;
        public bool SpentTime40IsChecked
        {
            get => _spentTime40IsChecked;
            set
            {
                SetProperty(() => SpentTime40IsChecked, ref _spentTime40IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime40Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime40TextForeground));
            }
        }


        private bool _spentTime50IsChecked;
        public bool SpentTime50IsChecked
        {
            get => _spentTime50IsChecked;
            set
            {
                SetProperty(() => SpentTime50IsChecked, ref _spentTime50IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime50Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime50TextForeground));
            }
        }


        private bool _spentTime60IsChecked;
        public bool SpentTime60IsChecked
        {
            get => _spentTime60IsChecked;
            set
            {
                SetProperty(() => SpentTime60IsChecked, ref _spentTime60IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime60Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime60TextForeground));
            }
        }


        private bool _spentTime70IsChecked;
        public bool SpentTime70IsChecked
        {
            get => _spentTime70IsChecked;
            set
            {
                SetProperty(() => SpentTime70IsChecked, ref _spentTime70IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime70Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime70TextForeground));
            }
        }


        private bool _spentTime80IsChecked;
        public bool SpentTime80IsChecked
        {
            get => _spentTime80IsChecked;
            set
            {
                SetProperty(() => SpentTime80IsChecked, ref _spentTime80IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime80Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime80TextForeground));
            }
        }


        private bool _spentTime90IsChecked;
        public bool SpentTime90IsChecked
        {
            get => _spentTime90IsChecked;
            set
            {
                SetProperty(() => SpentTime90IsChecked, ref _spentTime90IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime90Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime90TextForeground));
            }
        }


        private bool _spentTime100IsChecked;
        public bool SpentTime100IsChecked
        {
            get => _spentTime100IsChecked;
            set
            {
                SetProperty(() => SpentTime100IsChecked, ref _spentTime100IsChecked, value);
                RaisePropertyChangedMvvmLight(nameof(SpentTime100Background));
                RaisePropertyChangedMvvmLight(nameof(SpentTime100TextForeground));
            }
        }


        /// <summary>
        /// A checked button gets the dark fill and an unchecked one the light fill; the foreground
        /// properties below invert this, so the label always contrasts with its background.
        /// </summary>
        public string SpentTime10Background => SpentTime10IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime20Background => SpentTime20IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime30Background => SpentTime30IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime40Background => SpentTime40IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime50Background => SpentTime50IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime60Background => SpentTime60IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime70Background => SpentTime70IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime80Background => SpentTime80IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime90Background => SpentTime90IsChecked ? "#002060" : "#F2F2F2";

        public string SpentTime100Background => SpentTime100IsChecked ? "#002060" : "#F2F2F2";


        /// <summary>
        /// Label color: white on the dark fill when checked, the dark value on the light fill when
        /// not.
        /// </summary>
        public string SpentTime10TextForeground => SpentTime10IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime20TextForeground => SpentTime20IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime30TextForeground => SpentTime30IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime40TextForeground => SpentTime40IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime50TextForeground => SpentTime50IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime60TextForeground => SpentTime60IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime70TextForeground => SpentTime70IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime80TextForeground => SpentTime80IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime90TextForeground => SpentTime90IsChecked ? "#FFFFFF" : "#002060";

        public string SpentTime100TextForeground => SpentTime100IsChecked ? "#FFFFFF" : "#002060";

        /// <summary>
        /// Optional callback from the constructor; when it is null, choosing a value updates the
        /// flags but notifies no one, as in the design-time subclass.
        /// </summary>
        private readonly EventHandler _spentTimeChoice;

        #endregion

        #region Constructors and destructor

        /// <summary>
        /// isMandatory only affects TextForeground, and spentTimeChoice may be null. No flag is
        /// checked until InitializeSpentTime or the command runs.
        /// </summary>
        public SpentTimeViewModel(bool isMandatory, EventHandler spentTimeChoice)
        {
            IsMandatorySpentTime = isMandatory;
            _spentTimeChoice = spentTimeChoice;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created on the first read of UpdateSpentTimeCommand and reused after that, so every
        /// binding shares one command instance.
        /// </summary>
        private CustomRelayCommand<int> _updateSpentTimeCommand;

        public ICommand UpdateSpentTimeCommand => _updateSpentTimeCommand ?? (_updateSpentTimeCommand = new CustomRelayCommand<int>(
                             spentTime =>
                             {
                                 // The flags are updated first, so the buttons already show the
                                 // new value when the callback runs. The callback receives the
                                 // chosen int, boxed, as the sender and null event args, and it is
                                 // skipped when no callback was given.
                                 InitializeSpentTime(spentTime);
                                 _spentTimeChoice?.Invoke(spentTime, null);
                             }));

        #endregion

        #region Methods

        /// <summary>
        /// Marks every step at or below spentTime, which fills the row cumulatively. For example,
        /// 45 checks 10 through 40 and clears 50 through 100. Any value below 10, including zero or
        /// a negative, clears all ten, and 100 or more checks all ten. Each flag depends only on
        /// spentTime, so the top-down order of the assignments does not change the final state.
        /// </summary>
        internal void InitializeSpentTime(int spentTime)
        {
            SpentTime100IsChecked = spentTime >= 100;
            SpentTime90IsChecked = spentTime >= 90;
            SpentTime80IsChecked = spentTime >= 80;
            SpentTime70IsChecked = spentTime >= 70;
            SpentTime60IsChecked = spentTime >= 60;
            SpentTime50IsChecked = spentTime >= 50;
            SpentTime40IsChecked = spentTime >= 40;
            SpentTime30IsChecked = spentTime >= 30;
            SpentTime20IsChecked = spentTime >= 20;
            SpentTime10IsChecked = spentTime >= 10;
        }

        #endregion
    }
}
