// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Core.Font2
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// Where PowerPoint's Font2 reads and sets text attributes such as Bold, Size or Name, each
    /// member here fails with NotSupportedException until a subclass overrides it; setters fail as
    /// well, so an unoverridden font setting can be neither read nor stored.
    /// </summary>
    public abstract class Font2Base : Microsoft.Office.Core.Font2
    {
        public virtual Microsoft.Office.Core.ColorFormat Highlight { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Italic { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.LineFormat Line { get => throw new NotSupportedException(); }
        public virtual float Spacing { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual object Application { get => throw new NotSupportedException(); }
        public virtual int Creator { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Bold { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Size { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTextUnderlineType UnderlineStyle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.FillFormat Fill { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.GlowFormat Glow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.ReflectionFormat Reflection { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.ShadowFormat Shadow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.ColorFormat UnderlineColor { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState StrikeThrough { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameAscii { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameComplexScript { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameFarEast { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string NameOther { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Allcaps { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoTriState Smallcaps { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    }
}
