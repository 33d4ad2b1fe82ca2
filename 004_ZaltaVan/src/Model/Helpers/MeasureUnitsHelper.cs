namespace ZaltaVan.Model.Helpers {
	public static class MeasureUnitsHelper {
		private const int POINTS_PER_INCH = 72;
		/// <summary>
		/// 12,700 EMU make one point, so 25,400 EMU convert to 2 points.
		/// </summary>
		private const double EMU_POINT_FACTOR = 12700d;
		private const int STANDARD_DPI = 96;

		public static double EnglishMetricsUnitToPoint(int valueEmu) => valueEmu / EMU_POINT_FACTOR;

		public static double EnglishMetricsUnitToPoint(long valueEmu) => valueEmu / EMU_POINT_FACTOR;

		/// <summary>
		/// The cast truncates toward zero, so fractions of an EMU are dropped.
		/// </summary>
		public static long PointToEnglishMetricsUnit(double valuePoint) => (long)(valuePoint * EMU_POINT_FACTOR);


		public static double PixelToPoints(double pixelValue, int dpi = STANDARD_DPI) {
			// At the default 96 dpi, 96 pixels give 72 points.
			return (pixelValue * POINTS_PER_INCH) / dpi;
		}

		public static double PointToInch(double valuePoint) => valuePoint / POINTS_PER_INCH;

		/// <summary>
		/// At the default 96 dpi, 72 points give 96 pixels.
		/// </summary>
		public static double PointsToPixel(double pointsValue, int dpi = STANDARD_DPI) => (pointsValue * dpi) / POINTS_PER_INCH;

		/// <summary>
		/// A size as Windows shows it: bytes under 1 KB, else KB, MB, GB or TB (the next unit from
		/// 1000 on), three significant digits, truncated ("532 bytes", "250 KB", "1.17 MB").
		/// </summary>
		public static string GetWindowsRepresentationSizeInBytes(long sizeInBytes) {
			if (sizeInBytes < 1024) return $"{sizeInBytes} bytes";
			string[] units = { "KB", "MB", "GB", "TB" };
			var value = sizeInBytes / 1024.0;
			var unit = 0;
			while (value >= 1000 && unit < units.Length - 1) {
				value /= 1024;
				unit++;
			}

			var decimals = value < 10 ? 2 : value < 100 ? 1 : 0;
			var factor = System.Math.Pow(10, decimals);
			return (System.Math.Floor(value * factor) / factor).ToString("F" + decimals) + " " + units[unit];
		}
	}
}
