namespace ZaltaVan.Model.CustomUI.Interfaces
{
	/// <summary>
	/// This type is a wrapper to override the default behaviour.
	/// Mainly used by <see cref="ISupportGetEnabled"/> interface.
	/// Imagine that for example a CoreIndirect has an action which requires a current slide selection.
	/// Let's say for example, "Match selected shape size to the one in clipboard".
	/// What's expected in this sort of control (or button) is that the default behaviour is "disabled" even if it is
	/// a CoreIndirect with a current document enabled.
	/// Simply to say, there should be a difference between a control for no document support and for needing a current
	/// slide shape selection.
	/// In order to properly overriden this type of controls, the isEnabled method is automatically added to every
	/// control unless the <see cref="ISupportGetEnabled.GetEnabled"/> is set up. This overriding should come from the
	/// <see cref="ControlType"/>.
	/// So this interface is to be "non-ignored" when the default <see cref="ControlBase.IsEnabled()"/> takes place.
	/// So if this interface is set for a certain control, the default behaviour won't be ignored.
	/// </summary>
	public interface IOverrideDefaultBehaviourWhenNoActiveDocument
	{
		/// <summary>
		/// Determines if the IsEnabled behaviour should be overriden.
		/// When it's false then the default behaviour will continue and the IsEnabled will be removed from the ribbon XML.
		/// </summary>
		bool ShouldOverrideDefaultBehaviourWhenNoActiveDocument { get; set; }
	}
}
