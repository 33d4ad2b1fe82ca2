/*
 * Reads a paragraph's bullet and its spacing before, after and within, each with a tri-state
 * line-rule flag.
 */
using Microsoft.Office.Core;

namespace ZaltaVan.Model.Ppt {
	public interface IPptParagraphFormat {
		IPptBulletFormat Bullet { get; }

		MsoTriState LineRuleAfter { get; }

		MsoTriState LineRuleBefore { get; }

		MsoTriState LineRuleWithin { get; }

		float SpaceAfter { get; }

		float SpaceBefore { get; }

		float SpaceWithin { get; }
	}
}
