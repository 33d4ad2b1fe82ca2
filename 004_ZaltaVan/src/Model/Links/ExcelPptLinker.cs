/*
 * Holds one PowerPoint-to-Excel link record that is serialized to JSON: its id, source path, link
 * state, type, shape and sheet. Properties marked JsonIgnore exist only at runtime.
 * OnBeforeSerialize stamps the update time and user when ShouldUpdate is set. The path helpers
 * derive the file path, file name and web status from SourceFullName, splitting on the range
 * separator.
 */
using PuOfficeComWrapper.Ppt;
using Newtonsoft.Json;
using ZaltaVan.Model.Extensions;
using PuCommon.Model.Serialization;
using System;
using System.Globalization;
using System.IO;

namespace ZaltaVan.Model.Links
{
	[PuSerializable]
	public class ExcelPptLinker : ISerialize
	{
		/// <summary>
		/// Separates the workbook path, the sheet name and the range address in the source of a linked
		/// Excel range (PowerPoint's OLE link form "C:\\book.xlsx!Sheet1!R1C1:R3C2").
		/// </summary>
		public const string EXCEL_RANGE_LINK_SEPARATOR = "!";
		public const string PU_LINK_TAG_NAME = "POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME";

		[JsonProperty(PropertyName = "Id")]
		public string Id { get; set; }

		[JsonProperty(PropertyName = "SourceFullNameMaxLengthReached")]
		public bool SourceFullNameMaxLengthReached { get; set; }

		[JsonProperty(PropertyName = "SourceFullName")]
		public string SourceFullName { get; set; }

		[JsonProperty(PropertyName = "LastUpdate")]
		public string LastUpdate { get; set; }

		[JsonProperty(PropertyName = "UpdatedBy")]
		public string UpdatedBy { get; set; }

		[JsonProperty(PropertyName = "IsLinked")]
		public bool IsLinked { get; set; }

		[JsonProperty(PropertyName = "IsBrokenLink")]
		public bool IsBrokenLink { get; set; }

		[JsonProperty(PropertyName = "Type")]
		public ExcelPptLinkType Type { get; set; }

		[JsonProperty(PropertyName = "ShapeId")]
		public int ShapeId { get; set; }

		[JsonProperty(PropertyName = "WorksheetName")]
		public string WorksheetName { get; set; }

		[JsonProperty(PropertyName = "IsCompositePivotTable")]
		public bool IsCompositePivotTable { get; set; }

		[JsonIgnore]
		public bool ShouldUpdate { get; set; }

		[JsonIgnore]
		public string OpenWorkbookFullName { get; set; }

		[JsonIgnore]
		public bool CanLink
		{
			// A link can be made only when the record is neither broken nor already linked; a
			// broken record returns false even when IsLinked is false.
			get
			{
				if (!IsBrokenLink)
				{
					return !IsLinked;
				}
				return false;
			}
		}

		[JsonIgnore]
		public string FilePath
		{
			// Takes the text before the first separator, so "C:\\book.xlsx!Sheet1!R1C1:R3C2" gives
			// "C:\\book.xlsx". Because of RemoveEmptyEntries, "!a!b" gives "a". A null
			// SourceFullName throws at Contains.
			get
			{
				if (SourceFullName.Contains("!"))
				{
					return SourceFullName.Split(new string[1] { "!" }, StringSplitOptions.RemoveEmptyEntries)[0];
				}
				return SourceFullName;
			}
		}

		[JsonIgnore]
		public string FileName => Path.GetFileName(FilePath);

		/// <summary>
		/// Case-insensitive prefix test, so both http and https sources count as web.
		/// </summary>
		[JsonIgnore]
		public bool IsWeb => FilePath.ToLower().StartsWith("http");

		[JsonIgnore]
		public string LastKnownText { get; set; }

		[JsonIgnore]
		public int LastKnownIndexInShape { get; set; }

		public ExcelPptLinker(string id, string sourceFullName, bool sourceFullNameMaxLengthReached, ExcelPptLinkType type)
		{
			// Starts true so the first serialization stamps LastUpdate and UpdatedBy.
			ShouldUpdate = true;
			Id = id;
			SourceFullName = sourceFullName;
			SourceFullNameMaxLengthReached = sourceFullNameMaxLengthReached;
			// A new record starts unlinked, so CanLink is true unless IsBrokenLink is set later.
			IsLinked = false;
			Type = type;
		}

		public void OnBeforeSerialize()
		{
			if (ShouldUpdate)
			{
				DateTime now = DateTime.Now;
				// Invariant culture keeps the month abbreviation the same under every user locale;
				// the format holds day, month, hour and minute but no year.
				LastUpdate = now.ToString("dd MMM HH:mm", CultureInfo.InvariantCulture);
				UpdatedBy = Environment.UserName;
			}
		}

		/// <summary>
		/// A chart with a title is named by its title text; any other shape, or a chart without a
		/// title, falls back to the shape's Name.
		/// </summary>
		public static string GetShapeName(PptShape shape)
		{
			if (!shape.IsChart())
			{
				return shape.Name;
			}
			if (!shape.Chart.HasTitle)
			{
				return shape.Name;
			}
			return shape.Chart.ChartTitle.Text;
		}
	}
}
