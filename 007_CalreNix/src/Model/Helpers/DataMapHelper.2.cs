/*
 * Reads and rewrites a Word group shape that draws a data map. Its child shapes are told apart by
 * lowercased name prefixes: area shapes, "etiquette -" labels and legends, city and circle
 * markers, and the title. Display settings are read back from the children themselves: label
 * visibility and text give the show flags, and the first visible outlined area gives the outline
 * color. The group's AlternativeText holds a serialized MapsGroup that is read at the start of an
 * update and written again at its end. UpdateMap builds an area dictionary, recolors areas by
 * gradient or by range, sets label visibility, text and a contrasting font color, then stores the
 * updated MapsGroup. Area values come from each child's AlternativeText, or from an Excel
 * worksheet when no shape is given; that path needs Initialize first.
 */
using GalaSoft.MvvmLight.Ioc;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Maps;
using CalreNix.Model.Helpers.Extensions;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Managers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Office;
using Application = Microsoft.Office.Interop.Excel.Application;
using Shape = Microsoft.Office.Interop.Word.Shape;

namespace CalreNix.Model.Helpers
{
	class DataMapHelper
	{
		#region Fields

		/// <summary>
		/// volatile so a thread that skips the lock in the double-checked Instance getter never
		/// sees a partly constructed object.
		/// </summary>
		private static volatile DataMapHelper _instance;
		private static readonly object Lock = new object();
		/// <summary>
		/// Set by Initialize and read only by GetAreaDictionary when it is called without a shape.
		/// </summary>
		private Application _application;
		private Worksheet _worksheet;
		#endregion

		#region Ctor

		private Application _excelApplication = null;
		private Shape _mapShape = null; //current shape maps

		private MapSettings _mapSettings = null; // current mapsettings

		private DataMapHelper()
		{
		}

		#endregion

		#region Accessors

		/// <summary>
		/// The outer null check avoids taking the lock once the instance exists. The inner check
		/// stops a second thread that waited on the lock from creating another instance.
		/// </summary>
		public static DataMapHelper Instance
		{
			get
			{
				if (_instance == null)
				{
					lock (Lock)
					{
						if (_instance == null)
							_instance = new DataMapHelper();
					}
				}
				return _instance;
			}
		}

		#endregion

		/// <summary>
		/// Must run before GetAreaDictionary() is called with no shape, because that path builds
		/// PuCell objects from _application and _worksheet.Name.
		/// </summary>
		internal void Initialize(Application application, Worksheet worksheet)
		{
			this._application = application;
			this._worksheet = worksheet;
		}

		internal void EditMapDesign()
		{
			if (ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense)
				TaskPaneManagerWord.Instance.ShowTaskPane(TaskPaneEnum.DataMap);
			else
				LogHelper.Warning("This feature is only available in Premium version");
		}

		#region mapSettings

		/// <summary>
		/// Names are lowercased before comparison, so the marker matches in any case. Returns false
		/// at the first marker child and true otherwise, including for a group with no children.
		/// </summary>
		internal bool IsMapWithAreaNames(Shape shape)
		{
			foreach (Shape s in shape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("etiquette - ignore - no area name -"))
				{
					return false;
				}
			}
			return true;
		}

		internal bool IsMapWithValues(Shape shape)
		{
			foreach (Shape s in shape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("etiquette - ignore - no values -"))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Returns true at the first child whose name starts with any of the legend prefixes, and
		/// false when none does.
		/// </summary>
		internal bool IsMapWithLegend(Shape shape)
		{
			foreach (Shape s in shape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("etiquette - legend - number -"))
					return true;
				if (s.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
					return true;
				if (s.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
					return true;
				if (s.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
					return true;
			}

			return false;
		}

		internal bool IsMapWithCity(Shape shape)
		{
			foreach (Shape s in shape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("etiquette - city -"))
					return true;
				if (s.Name.ToLower().StartsWith("etiquette - circle -"))
					return true;
			}

			return false;
		}

		/// <summary>
		/// Only labels from which GetAreaName extracts a non-empty name are considered, and the
		/// first such label decides the result. If it is hidden, the result is false. If it is
		/// visible and its text contains the area name, the result is true. A visible label without
		/// the name lets the scan continue.
		/// </summary>
		internal bool GetShowAreaNames(Shape shape)
		{
			foreach (Shape s in shape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("etiquette -"))
				{
					string areaName = PuDataMapHelper.Instance.GetAreaName(s.Name);
					if (string.IsNullOrEmpty(areaName))
						continue;

					if (s.Visible == MsoTriState.msoTrue)
					{
						if (s.TextFrame.TextRange.Text.ToLower().Contains(areaName.ToLower()))
						{
							return true;
						}
					}
					else
					{
						return false;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Number legends are skipped, and a visible value legend gives true straight away. Other
		/// labels that have text are looked up by their lowered name. A newline in the text matches
		/// the "name\nvalue" form that UpdateMapValues writes, and text equal to the area's Text
		/// matches the value-only form.
		/// </summary>
		internal bool GetShowValues(Shape shape)
		{
			var areaDictionary = GetAreaDictionary(shape);

			foreach (Shape s in shape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("etiquette - legend - number -"))
				{
					continue;
				}
				else if (s.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
				{
					if (s.Visible == MsoTriState.msoTrue)
						return true;
				}
				else if (s.Name.ToLower().StartsWith("etiquette -"))
				{
					if (s.HasText())
					{
						PuMapArea puMapArea;
						if (areaDictionary.TryGetValue(s.Name.ToLower(), out puMapArea))
						{
							if (s.TextFrame.TextRange.Text.Contains("\n"))
							{
								return true;
							}
							if (s.TextFrame.TextRange.Text == puMapArea.Text)
							{
								return true;
							}
						}
					}
				}
			}

			return false;
		}

		/// <summary>
		/// True as soon as any city or circle marker is visible, so a single visible marker is
		/// enough.
		/// </summary>
		internal bool GetShowCities(Shape mapShape)
		{
			foreach (Shape s in mapShape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("etiquette - city -"))
				{
					if (s.Visible == MsoTriState.msoTrue)
					{
						return true;
					}
				}
				if (s.Name.ToLower().StartsWith("etiquette - circle -"))
				{
					if (s.Visible == MsoTriState.msoTrue)
					{
						return true;
					}
				}
			}
			return false;
		}

		internal bool GetShowColorLegend(Shape mapShape)
		{
			foreach (Shape s in mapShape.GroupItems)
			{
				if (s.Name.ToLower().StartsWith("ETIQUETTE_LEGEND_COLOR".ToLower()))
				{
					if (s.Visible == MsoTriState.msoTrue)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Takes the outline of the first child that passes IsAreaShape, is visible, and has a
		/// visible line, and converts its RGB value to hex. Returns "#FFFFFF" when no child
		/// qualifies, for example when every outline is hidden.
		/// </summary>
		internal string GetOutlineColor(Shape mapShape)
		{
			foreach (Shape s in mapShape.GroupItems)
			{
				if (!IsAreaShape(s))
					continue;


				if (s.Visible != MsoTriState.msoTrue)
					continue;

				if (s.Line.Visible != MsoTriState.msoTrue)
					continue;

				var puColor = new PuColor(ColorHelper.GetColor(s.Line.ForeColor.RGB));
				string colorCode = puColor.HexaColor;
				return colorCode;
			}
			return "#FFFFFF";
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Anything that is not ignored, not the title and not a label counts as an area, so a
		/// child with an unrecognised name is treated as an area.
		/// </summary>
		private static bool IsAreaShape(Shape subShape)
		{
			if (subShape.Name.ToLower().StartsWith("ignore -"))
			{
				return false;
			}
			if (subShape.Name.ToLower().StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower()))
			{
				return false;
			}
			if (subShape.Name.ToLower().StartsWith("etiquette -"))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Each flag is read back from the current state of the children, and the range settings
		/// are built with no change handler.
		/// </summary>
		private MapSettings GetMapSettings(Shape mapShape)
		{
			var mapsGroup = InitializeMapsGroup(mapShape);

			bool showAreasNames = GetShowAreaNames(mapShape);
			bool showCities = GetShowCities(mapShape);
			bool showValues = GetShowValues(mapShape);
			var outlineColor = new PuColor(CalreNix.Model.Helpers.DataMapHelper.Instance.GetOutlineColor(mapShape));
			List<RangeSettingsViewModel> rangesSettings = CalreNix.Model.Helpers.DataMapHelper.Instance.GetRangesSettings(mapsGroup, mapShape, null, false);

			return PuDataMapHelper.Instance.GetMapSettings(showAreasNames, showCities, showValues, outlineColor, mapsGroup.IsGrandientColor, mapsGroup.IsRangesColor, new PuColor(mapsGroup.GradientColor), rangesSettings);
		}

		/// <summary>
		/// The group's AlternativeText must hold a serialized MapsGroup. When Helper.IsNewVersion
		/// accepts its stored version, the user is shown an update notification, but the group is
		/// still returned.
		/// </summary>
		public MapsGroup InitializeMapsGroup(Shape shape)
		{
			var mapsGroup = (shape.AlternativeText).Deserialize<MapsGroup>();
			if (Helper.IsNewVersion(mapsGroup.GetVersion()))
			{
				NotificationManager.AddNotification(new Notification("Some options are not available in the current version. Please click here to update Power-user.", "Update Power-user", NotificationType.Notification, OfficeActions.OpenAboutYourLicenseView, 7));
			}

			return mapsGroup;
		}

		public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, Shape mapShape, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
		{
			var areaDictionary = GetAreaDictionary(mapShape);
			// Ranges with no color of their own get the Word theme's Accent 1 color, passed as a
			// hex string.
			string defaultRangeColorHexa = ConstantsWord.Instance.ColorHelper.ThemeColorAccent1.HexaColor;

			var rangesSettings = PuDataMapHelper.Instance.GetRangesSettings(mapsGroup, areaDictionary, defaultRangeColorHexa, onRangeSettingsViewModelChanged, false);

			return rangesSettings;
		}

		public RangeSettings CreateRangeSettings(Shape mapShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
		{
			var areaDictionary = GetAreaDictionary(mapShape);
			string defaultRangeColorHexa = ConstantsWord.Instance.ColorHelper.ThemeColorAccent1.HexaColor;

			RangeSettings ret = PuDataMapHelper.Instance.CreateRangeSettings(mapsGroup, areaDictionary, defaultRangeColorHexa, firstCreation, isInDesignMode);

			return ret;
		}

		/// <summary>
		/// Matches the exact, case-sensitive title name rather than a prefix, and every matching
		/// child receives the title. Exceptions are logged and not rethrown.
		/// </summary>
		internal void UpdateMapTitle(Shape mapShape, string title)
		{
			try
			{
				foreach (Shape s in mapShape.GroupItems)
				{
					if (s.Name == "POWER_USER_DATA_MAP_TITLE")
					{
						s.TextFrame.TextRange.Text = title;
					}
				}
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
		}

		/// <summary>
		/// Folds the settings into mapsGroup and serializes it back into the group's
		/// AlternativeText, where InitializeMapsGroup reads it on the next update.
		/// </summary>
		internal void UpdateMapShape(Shape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
		{
			PuDataMapHelper.Instance.UpdateMapsGroup(mapSettings, mapsGroup);
			mapShape.AlternativeText = mapsGroup.Serialize<MapsGroup>();
		}

		internal void CreateMapDatas(Worksheet worksheet, Shape mapShape, List<PuMapArea> areas)
		{
			MapsGroup mapsGroup = PuDataMapHelper.Instance.CreateMapDatas(worksheet, areas);
			mapShape.AlternativeText = mapsGroup.Serialize<MapsGroup>();
		}

		/// <summary>
		/// The MapsGroup and the area dictionary are read before any shape is changed, and the
		/// group is persisted only after recoloring. Any exception, including an unknown coloring
		/// type, is logged. The progress display is hidden in the finally block on every path.
		/// </summary>
		internal void UpdateMap(Shape mapShape, MapSettings mapSettings)
		{
			try
			{
				ProgressManager.Show("Updating data map", 0);

				var mapsGroup = InitializeMapsGroup(mapShape);
				var areaDictionary = GetAreaDictionary(mapShape);

				UpdateMapValues(mapShape, areaDictionary, mapSettings);

				UpdateMapShape(mapShape, mapSettings, mapsGroup);
			}
			catch (Exception ex)
			{
				LogHelper.Error(ex);
			}
			finally
			{
				ProgressManager.Hide();
			}
		}

		private static void UpdateMapValues(Shape mapShape, Dictionary<string, PuMapArea> areaDictionary, MapSettings mapSettings)
		{
			// The minimum and maximum over all areas bound the gradient scale for both fills and
			// label colors.
			float minValue = PuDataMapHelper.Instance.GetMinValue(areaDictionary.Values.ToList());
			float maxValue = PuDataMapHelper.Instance.GetMaxValue(areaDictionary.Values.ToList());

			foreach (Shape shape in mapShape.GroupItems)
			{
				if (shape.Name.ToLower().Contains("POWER_USER_DATA_MAP_TITLE".ToLower()))
				{
					continue;
				}

				// Each area is forced visible with the chosen outline color. An area that has no
				// dictionary entry or no value is filled with the default gray and given black
				// text.
				if (IsAreaShape(shape))
				{
					shape.Visible = MsoTriState.msoTrue;
					shape.Line.Visible = MsoTriState.msoTrue;
					shape.Line.ForeColor.RGB = mapSettings.OutlineColor.Rgb;

					PuMapArea puMapArea;
					if (areaDictionary.TryGetValue(shape.Name.ToLower(), out puMapArea))
					{
						bool hasValue = puMapArea.HasValue;
						if (!hasValue)
						{
							shape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
							shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;

							continue;
						}

						float value = (float)puMapArea.Value;
						switch (mapSettings.MapColoring)
						{
							case MapColoringType.ColorGradient:
								float correctionFactorSubColor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
								shape.Fill.ForeColor.RGB = ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactorSubColor).Rgb;
								break;
							// Ranges are walked from last to first, and every range whose first
							// condition holds overwrites the fill, so the lowest-index match is
							// applied last and wins. When a range fails and there is only one
							// range, the fill is gray. Otherwise the last range's second condition
							// may set the last range's color. Example with 3 ranges where only
							// range 0 matches: i=2 and i=1 may set range 2's color, and then i=0
							// sets range 0's color.
							case MapColoringType.ColorByRange:
								int lastIndex = mapSettings.RangesSettings.Count - 1;
								for (int i = lastIndex; i >= 0; i--)
								{
									RangeSettings r = mapSettings.RangesSettings[i];
									bool firstConditionIsVerified = PuDataMapHelper.Instance.GetFirstConditionIsVerified(r, value);

									if (firstConditionIsVerified)
									{
										var color = new PuColor(r.RangeColorHexa);
										shape.Fill.ForeColor.RGB = color.Rgb;
									}
									else
									{
										if (lastIndex == 0)
										{
											shape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
										}
										else
										{
											RangeSettings r2 = mapSettings.RangesSettings[lastIndex];
											bool secondConditionIsVerified = PuDataMapHelper.Instance.GetSecondConditionIsVerified(mapSettings, value, lastIndex);

											if (secondConditionIsVerified)
											{
												var color = new PuColor(r2.RangeColorHexa);
												shape.Fill.ForeColor.RGB = color.Rgb;
											}
										}
									}
								}
								break;
							default:
								// Any other coloring type throws, and UpdateMap catches and logs
								// it.
								throw new InvalidEnumArgumentException();
						}
					}
					else
					{
						shape.Fill.ForeColor.RGB = mapSettings.DefaultGray.Rgb;
						shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
					}
				}
				else
				{
					// For labels that have no area entry: city and circle markers follow
					// ShowCities, and dark legends get black text with visibility set by their
					// flags. Any other label is shown if any of the three flags is set.
					PuMapArea value;
					if (!areaDictionary.TryGetValue(shape.Name.ToLower(), out value))
					{
						if (shape.Name.ToLower().StartsWith("etiquette - city -"))
						{
							shape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
							continue;
						}
						if (shape.Name.ToLower().StartsWith("etiquette - circle -"))
						{
							shape.Visible = mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
							continue;
						}

						if (shape.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
						{
							shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
							shape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
							continue;
						}
						if (shape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
						{
							shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
							shape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
							continue;
						}
						if (shape.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
						{
							shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
							shape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
							continue;
						}

						shape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues || mapSettings.ShowCities ? MsoTriState.msoTrue : MsoTriState.msoFalse;
						continue;
					}

					// An area without a value is treated as 0 here, but it is only used for
					// coloring when HasValue is true.
					float val = value.HasValue ? (float)value.Value : 0f;

					if (shape.Name.ToLower().StartsWith("etiquette - legend - number - dark -"))
					{
						shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
						shape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
						continue;
					}
					if (shape.Name.ToLower().StartsWith("etiquette - legend - area - dark -"))
					{
						shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
						shape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
						continue;
					}
					if (shape.Name.ToLower().StartsWith("etiquette - legend - value - dark -"))
					{
						shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
						// The value legend's text is replaced by the area's formatted Text.
						shape.TextFrame.TextRange.Text = value.Text;
						shape.Visible = mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
						continue;
					}

					// Dark labels always keep black text. Other labels get a font color that
					// contrasts with their area's fill, or black when the area has no value.
					if (shape.Name.ToLower().StartsWith("etiquette - dark -"))
					{
						shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
						shape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;
					}
					else
					{
						shape.Visible = mapSettings.ShowAreasName || mapSettings.ShowValues ? MsoTriState.msoTrue : MsoTriState.msoFalse;

						if (value.HasValue)
							UpdateLabelFontColor(mapSettings, minValue, maxValue, val, shape);
						else
							shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;

						// A number legend's visibility depends on ShowAreasName alone, which
						// overrides the visibility set a few lines above, and its text is left
						// untouched.
						if (shape.Name.ToLower().StartsWith("etiquette - legend - number -"))
						{
							shape.Visible = mapSettings.ShowAreasName ? MsoTriState.msoTrue : MsoTriState.msoFalse;
							continue;
						}
					}
					// The text is rebuilt as the area name, followed by "\n" and the value when
					// both flags are on, or as the value alone. If no area name can be extracted,
					// continue skips setting the value text as well.
					if (mapSettings.ShowAreasName)
					{
						string areaName = PuDataMapHelper.Instance.GetAreaName(shape.Name);
						if (string.IsNullOrEmpty(areaName))
							continue;

						shape.TextFrame.TextRange.Text = areaName;
					}

					if (mapSettings.ShowValues)
					{
						if (mapSettings.ShowAreasName)
						{
							shape.TextFrame.TextRange.Text += "\n" + value.Text;
						}
						else
						{
							shape.TextFrame.TextRange.Text = value.Text;
						}
					}
				}
			}
		}

		/// <summary>
		/// Repeats the fill's color choice so the label can contrast with it. Unlike the fill path,
		/// a single failing range gives black text and returns. If no range yields a color, a
		/// warning is logged and the font is left unchanged.
		/// </summary>
		private static void UpdateLabelFontColor(MapSettings mapSettings, float minValue, float maxValue, float value, Shape shape)
		{
			switch (mapSettings.MapColoring)
			{
				case MapColoringType.ColorGradient:
					float correctionFactorSubColor = ColorHelper.GetCorrectionFactorForSubColor(minValue, maxValue, value);
					PuColor subColor = ColorHelper.GetSubColor(mapSettings.GradientColor, correctionFactorSubColor);
					UpdateLabelFontColor(shape, subColor);
					break;
				case MapColoringType.ColorByRange:
					{
						string color = string.Empty;
						int lastIndex = mapSettings.RangesSettings.Count - 1;

						for (int i = lastIndex; i >= 0; i--)
						{
							RangeSettings r = mapSettings.RangesSettings[i];
							bool firstConditionIsVerified = PuDataMapHelper.Instance.GetFirstConditionIsVerified(r, value);

							if (firstConditionIsVerified)
							{
								color = r.RangeColorHexa;
							}
							else
							{
								if (lastIndex == 0)
								{
									shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
									return;
								}
								RangeSettings r2 = mapSettings.RangesSettings[lastIndex];
								bool secondConditionIsVerified = PuDataMapHelper.Instance.GetSecondConditionIsVerified(mapSettings, value, lastIndex);

								if (secondConditionIsVerified)
								{
									color = r2.RangeColorHexa;
								}
							}
						}

						if (string.IsNullOrEmpty(color))
						{
							LogHelper.Warning("Could not color shape " + shape.Name);
							return;
						}

						var puColor = new PuColor(color);

						UpdateLabelFontColor(shape, puColor);
						break;
					}
				default:
					throw new InvalidEnumArgumentException();
			}
		}

		private static void UpdateLabelFontColor(Shape shape, PuColor puColor)
		{
			int perceivedBrightness = PuDataMapHelper.Instance.PerceivedBrightness(puColor);

			// Colors brighter than 130 get black text, and darker ones get white.
			if (perceivedBrightness > 130)
			{
				shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#000000").Rgb;
			}
			else
			{
				shape.TextFrame.TextRange.Font.Fill.ForeColor.RGB = new PuColor("#FFFFFF").Rgb;
			}
		}

		//fills the dictionary with values
		internal Dictionary<string, PuMapArea> GetAreaDictionary(Shape mapShape = null)
		{
			// When a shape is given, entries come from its area children through GetAreas.
			Dictionary<string, PuMapArea> areaDictionary = new Dictionary<string, PuMapArea>();

			if (mapShape != null)
			{
				var areas = GetAreas(mapShape);
				foreach (var puMapArea in areas)
				{
					PuDataMapHelper.Instance.CreateDictEntries(areaDictionary, puMapArea);
				}
				return areaDictionary;
			}

			// Without a shape, rows are read from the worksheet starting at row 2, with the key in
			// column 1 and the value in column 2, stopping at the first empty key cell. Example:
			// keys in A2 to A5 with A6 empty give four areas.
			for (int rowIndex = 2; ; rowIndex++)
			{
				var puCellKey = new PuCell(_application, _worksheet.Name, rowIndex, 1);
				var puCellValue = new PuCell(_application, _worksheet.Name, rowIndex, 2);
				string key = puCellKey.Text;
				if (string.IsNullOrEmpty(key))
					break;

				PuMapArea puMapArea = new PuMapArea(ZaltaVan.Model.Enums.OfficeApplication.Excel, key, puCellValue.Value, puCellValue.FormulaLocal, puCellValue.Text);
				PuDataMapHelper.Instance.CreateDictEntries(areaDictionary, puMapArea);
			}
			return areaDictionary;
		}

		/// <summary>
		/// Each area starts as value 1 with an empty formula and text, unless its AlternativeText
		/// deserializes. A failed parse is logged and the default is kept.
		/// </summary>
		private List<PuMapArea> GetAreas(Shape mapShape)
		{
			var areas = new Dictionary<string, PuMapArea>();

			foreach (Shape shape in mapShape.GroupItems)
			{
				var shapeName = shape.Name.ToLower();
				if (shapeName.StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower()))
					continue;

				if (shapeName.StartsWith("ignore -"))
					continue;

				if (shapeName.StartsWith("etiquette -"))
					continue;

				PuMapArea puMapArea = new PuMapArea(OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication, shape.Name, 1, "", "");

				if (!string.IsNullOrWhiteSpace(shape.AlternativeText))
				{
					try
					{
						puMapArea = shape.AlternativeText.Deserialize<PuMapArea>();
					}
					catch (Exception ex)
					{
						LogHelper.Warning(ex);
					}
				}

				// Writing the area back means a shape without data now stores the default, and
				// later reads see it.
				shape.AlternativeText = puMapArea.Serialize();
				// Keyed by the exact name, so of two children with the same name only the later
				// one is kept.
				areas[shape.Name] = puMapArea;
			}

			List<PuMapArea> puMapAreas = new List<PuMapArea>();
			foreach (PuMapArea puMapArea in areas.Values)
			{
				// Each area is rebuilt with the current Office application, whatever application
				// was stored with it, and the list is then sorted by name.
				puMapAreas.Add(new PuMapArea(OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication, puMapArea.Name, puMapArea.Value, puMapArea.Formula, puMapArea.Text));
			}

			var sortedlist = puMapAreas.OrderBy(a => a.Name).ToList();
			return sortedlist;
		}

		#endregion
	}
}
