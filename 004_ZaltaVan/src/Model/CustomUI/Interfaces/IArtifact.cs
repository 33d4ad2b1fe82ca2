namespace ZaltaVan.Model.CustomUI.Interfaces
{
	/// <summary>
	/// ArtifactOffice CALK defines two categories of artifacts:
	/// <list type="bullet">
	/// <item>
	/// <description>
	/// <see cref="UiElements"/>: artifacts which represent visual components such as <see cref="ControlButton"/>,
	/// <see cref="ControlToggleButton"/>, etc...
	/// </description>
	/// </item>
	/// <item>
	/// <description>
	/// <see cref="UiNotElements"/>: artifacts which DON'T represent visual components but
	/// others logical components such as onLoad, loadImage, etc...
	/// </description>
	/// </item>
	/// </list>
	/// </summary>
	public interface IArtifact
	{
		/// <summary>
		///		<para>
		///			Returns the artifact as an <see cref="IControlContainer"/>
		///		</para>
		///		<para>
		/// 		If this artifact represents a control, then returns an <see cref="IControlContainer"/> containing the
		///			artifact plus all it's possible children artifacts.
		///		</para>
		///		<para>
		///			If the artifact doesn't represents a control, the returns the artifact with no children.
		///		</para>
		/// </summary>
		/// <returns>The artifact as an <see cref="IControlContainer"/></returns>
		IControlContainer GetArtifact();
	}
}
