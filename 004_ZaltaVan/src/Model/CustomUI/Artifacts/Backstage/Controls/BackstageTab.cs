/*
 * Backstage tab model layered on Tab, adding a title, insert-before and insert-after anchors,
 * column-width settings and a visibility callback.
 */
using System;
using ZaltaVan.Model.CustomUI.Controls;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZaltaVan.Model.CustomUI.Artifacts.Backstage.Controls
{
    public class BackstageTab : Tab, ISupportBackstageTitle, ISupportTitle, ISupportProperty, ISupportInsertBeforeMso, ISupportInsertAfterMso, ISupportFirstColumnMaxWidth, ISupportFirstColumnMinWidth, ISupportGetVisible, ISupportColumnWidthPercent
    {
        /// <summary>
        /// The string members start empty rather than null, the three width values start at zero,
        /// and GetVisible starts null.
        /// </summary>
        public string Title { get; set; } = string.Empty;

        public string InsertAfterMso { get; set; } = string.Empty;

        public string InsertBeforeMso { get; set; } = string.Empty;

        public int ColumnWidthPercent { get; set; }

        public int FirstColumnMaxWidth { get; set; }

        public int FirstColumnMinWidth { get; set; }

        public Func<bool> GetVisible { get; set; }
    }
}
