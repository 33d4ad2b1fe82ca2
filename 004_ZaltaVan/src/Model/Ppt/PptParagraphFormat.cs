using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Services;

namespace ZaltaVan.Model.Ppt;

/// <summary>
/// Wraps paragraph spacing so each setter saves an undo state before changing the value.
/// </summary>
public class PptParagraphFormat : IPptParagraphFormat
{
    private readonly ParagraphFormat _paragraph;
    private readonly ZaltaVan.Model.Interfaces.Services.IOfficeUndoService _undoService;
    private PptBulletFormat _bullet;

    public PptParagraphFormat( ParagraphFormat paragraphFormat, ZaltaVan.Model.Interfaces.Services.IOfficeUndoService undoService )
    {
        _paragraph = paragraphFormat;
        _undoService = undoService;
    }

    #region Implementation of IParagraphFormat

    /// <summary>
    /// The bullet wrapper is created on first use and then reused, sharing the same undo service.
    /// </summary>
    public PptBulletFormat Bullet => _bullet ?? ( _bullet = new PptBulletFormat( _paragraph.Bullet, _undoService ) );

    IPptBulletFormat IPptParagraphFormat.Bullet => Bullet;

    /// <summary>
    /// Gets or sets a value of MsoTriState indicating whether the value of the SpaceAfter
    /// property applies to the parent paragraph.
    /// </summary>
    public MsoTriState LineRuleAfter
    {
        get => _paragraph.LineRuleAfter;
        set
        {
            // Saving before the write lets one undo step go back to the old rule.
            _undoService.SaveState();
            _paragraph.LineRuleAfter = value;
        }
    }

    /// <summary>
    /// Gets or sets a value of MsoTriState indicating whether the value of the SpaceBefore
    /// property applies to the parent paragraph.
    /// </summary>
    public MsoTriState LineRuleBefore
    {
        get => _paragraph.LineRuleBefore;
        set
        {
            _undoService.SaveState();
            _paragraph.LineRuleBefore = value;
        }
    }

    /// <summary>
    /// Gets or sets a value of MsoTriState indicating whether the value of the SpaceWithin
    /// property applies to the parent paragraph.
    /// </summary>
    public MsoTriState LineRuleWithin
    {
        get => _paragraph.LineRuleWithin;
        set
        {
            _undoService.SaveState();
            _paragraph.LineRuleWithin = value;
        }
    }

    /// <summary>
    /// Gets or sets the amount of spacing that follows the last line in a paragraph or list item.
    /// </summary>
    public float SpaceAfter
    {
        get => _paragraph.SpaceAfter;
        set
        {
            // Each spacing setter saves its own state, so setting several values makes several
            // undo steps.
            _undoService.SaveState();
            _paragraph.SpaceAfter = value;
        }
    }

    /// <summary>
    /// Gets or sets the amount of spacing that appears above the first line in a paragraph or
    /// list item.
    /// </summary>
    public float SpaceBefore
    {
        get => _paragraph.SpaceBefore;
        set
        {
            _undoService.SaveState();
            _paragraph.SpaceBefore = value;
        }
    }

    /// <summary>
    /// Gets or sets the space between lines in a paragraph or list item.
    /// </summary>
    public float SpaceWithin
    {
        get => _paragraph.SpaceWithin;
        set
        {
            _undoService.SaveState();
            _paragraph.SpaceWithin = value;
        }
    }

    #endregion
}
