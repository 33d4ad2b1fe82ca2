/*
 * Task pane view that binds a factory-built view model, resizes its links grid when the messenger
 * reports a new pane width, keeps grid rows unselected, and adds shift-click range toggling for
 * the per-row checkboxes named SingleLinkerCheckBox. The checkbox handlers share three fields: an
 * anchor box, the previously clicked box, and a guard flag that is raised while code changes a
 * box, so the handlers ignore those changes. Releasing any key clears the anchor and the previous
 * box. Initialize is called separately, after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Services;
using SydaRel.Model.Messages;
using SydaRel.ViewModels.Links;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Helpers;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.Links
{
    /// <summary>
    /// Interaction logic for TaskPaneExcelPptLinkManagerView.xaml
    /// </summary>
    public partial class TaskPaneExcelPptLinkManagerView:UserControl,ZaltaVan.Views.TaskPane.ITaskPane
    {
        /// <summary>
        /// Only checkboxes with this name take part in range toggling, and other checkboxes in the
        /// grid are skipped.
        /// </summary>
        private const string SINGLE_LINKER_CHECK_BOX_NAME = "SingleLinkerCheckBox"; 
        private readonly TaskPaneExcelPptLinkManagerViewModel _viewModel;
        /// <summary>
        /// True only while ChangeCheckBox sets IsChecked, so the Checked and Unchecked handlers
        /// skip changes made by code.
        /// </summary>
        private bool _checkBoxUpdating;
        /// <summary>
        /// The box clicked most recently, which the range walk uses to find boxes from the previous
        /// shift-click that now fall outside the new range.
        /// </summary>
        private CheckBox _lastSelectedCheckBox;
        /// <summary>
        /// Anchor of a shift-click range. It is null until a box is clicked, and becomes null again
        /// after any key is released.
        /// </summary>
        private CheckBox _startShiftCheckBox;

        public TaskPaneExcelPptLinkManagerView(IPuServiceProvider serviceProvider)
        {
            _viewModel = TaskPaneExcelPptLinkManagerViewModelFactory.Create(serviceProvider);
            DataContext = _viewModel;
            InitializeComponent();
            serviceProvider.GetService<IMessenger>().Register<PptLinkManagerTaskPaneWidth>(this,TaskPaneSizeChanged);
            
        }

        public void Initialize()
        {
            _viewModel.Initialize();
            // Marks the pane as initialized only after the view model has finished its own
            // initialization.
            _viewModel.IsTaskPaneInitialized = true;
        }
        
        private void TaskPaneSizeChanged(PptLinkManagerTaskPaneWidth excelPptLinkTaskPaneWidth)
        {
            // Zero or negative widths are ignored, leaving the grid at its last width.
            if(excelPptLinkTaskPaneWidth.Width<=0)
                return;
            DataGridLinks.Width = excelPptLinkTaskPaneWidth.Width;
        }
        
        /// <summary>
        /// removing selection of data grid.
        /// easier for multiple checkbox selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DataGridLinks_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Queued at Render priority instead of running inside the handler, so the clear
            // happens after the current selection change completes.
            this.Dispatcher.BeginInvoke(DispatcherPriority.Render, new Action(() =>
            {
                this.DataGridLinks.UnselectAll();
            }));
        }

        /// <summary>
        /// This method will be called when multiple checkboxes were selected
        /// </summary>
        /// <param name="currentCheckBox"></param>
        private void CheckOrUncheckMultipleCheckBoxes(CheckBox currentCheckBox)
        {
            if(_startShiftCheckBox==null)
                return;
            var dataGrid = VisualTreeFinder.FindAncestor<DataGrid>(currentCheckBox);
            if(dataGrid==null)
                return;
            
            bool checkActive = false;
            var toCheck = new List<CheckBox>();
            var toUnCheck = new List<CheckBox>();
            var controlCount = 0;
            // indexCounter is the number of distinct boxes among the anchor, the current box and
            // the previous box (1, 2 or 3). The walk stops at the first box visited after all of
            // them have been seen.
            var indexCounter = 3;
            if (_lastSelectedCheckBox.Equals(currentCheckBox) && _lastSelectedCheckBox.Equals(_startShiftCheckBox))
            {
                indexCounter = 1;
            }
            else if(_lastSelectedCheckBox.Equals(currentCheckBox) || _lastSelectedCheckBox.Equals(_startShiftCheckBox) ||_startShiftCheckBox.Equals(currentCheckBox))
            {
                indexCounter = 2;
            }
            
            var isBeginning = false;
            var isEnding = false;
            var isBetween = false;
            
            // Boxes are visited in visual order. Before the first marker box nothing changes, and
            // after it boxes go to toCheck. Boxes past the previous box but not yet past either
            // range end, or past both ends without having passed the previous box, go to toUnCheck
            // instead, so a shrinking range clears its stale part. Example: anchor row 1 checked,
            // previous row 4, current row 2: rows 3 and 4 are unchecked, and row 5 breaks the
            // loop.
            foreach (var child in VisualTreeFinder.FindVisualChildren<CheckBox>(dataGrid).Where(c=> c.Name==SINGLE_LINKER_CHECK_BOX_NAME))
            {
                if (controlCount == indexCounter)
                    break;
                
                if (child.Equals(_startShiftCheckBox))
                {
                    isBeginning = true;
                    controlCount++;
                    // The whole range takes the anchor's state, not the state of the clicked box.
                    checkActive = _startShiftCheckBox.IsChecked ?? false;
                    continue;
                }

                if (child.Equals(currentCheckBox))
                {
                    isEnding = true;
                    controlCount++;
                    continue;
                }

                if (child.Equals(_lastSelectedCheckBox))
                {
                    isBetween = true;
                    controlCount++;
                    // The previous box is unchecked when it lies outside the anchor-to-current
                    // span; inside that span it falls through and is set like the boxes around it.
                    if ((!isBeginning && !isEnding) ||(isBeginning &&isEnding))
                    {
                        toUnCheck.Add(child);
                        continue;
                    }
                }

                if ((isBetween &&  !isBeginning && !isEnding )|| (!isBetween && isBeginning && isEnding))
                {
                    toUnCheck.Add(child);
                    continue; 
                }
                if(controlCount!=0)
                    toCheck.Add(child);
            }

            // The anchor and the current box never enter either list, so only the boxes between
            // and around them change.
            foreach (var checkBoxToCheck in toCheck)
            {
                ChangeCheckBox(checkBoxToCheck,checkActive);
            }

            foreach (var checkBoxToUncheck in toUnCheck)
            {
                ChangeCheckBox(checkBoxToUncheck, false);
            }
        }
        
        private void ChangeCheckBox(CheckBox checkBox, bool isChecked)
        {
            // Boxes already in the requested state are skipped. A null IsChecked never equals the
            // bool, so an indeterminate box is always set.
            if (checkBox.IsChecked == isChecked)
                return;

            _checkBoxUpdating = true;
            checkBox.IsChecked = isChecked;
            _checkBoxUpdating = false;
        }
        
        private void SingleLinkerCheckBox_OnChecked(object sender, RoutedEventArgs e)
        {
            if(_checkBoxUpdating)
                return;
            
            var checkBox = (CheckBox)sender;
            
            // A new anchor is taken when there is none, when the anchor is no longer checked, or
            // when no Shift key is down; otherwise the click extends a range from the anchor.
            if(_startShiftCheckBox==null || _startShiftCheckBox.IsChecked!=true || (!Keyboard.IsKeyDown(Key.LeftShift) && !Keyboard.IsKeyDown(Key.RightShift)))
                _startShiftCheckBox = checkBox;
            else
                CheckOrUncheckMultipleCheckBoxes(checkBox);
            
            _lastSelectedCheckBox = checkBox;
        }
        
        
        private void SingleLinkerCheckBox_OnUnchecked(object sender, RoutedEventArgs e)
        {
            if(_checkBoxUpdating)
                return;
            
            var checkBox = (CheckBox)sender;
            
            // Unlike the Checked handler, unchecking with Shift held extends a range even when the
            // anchor itself is unchecked.
            if(_startShiftCheckBox==null || Keyboard.IsKeyDown(Key.LeftShift) == false && Keyboard.IsKeyDown(Key.RightShift)==false)
                _startShiftCheckBox = checkBox;
            else
                CheckOrUncheckMultipleCheckBoxes(checkBox);
            
            _lastSelectedCheckBox = checkBox;
        }

        private void TaskPaneExcelPptLinkManagerView_OnKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Releasing any key, Shift included, ends the current range, so the next click sets a
            // new anchor.
            _startShiftCheckBox = null;
            _lastSelectedCheckBox = null;
        }
    }
}
