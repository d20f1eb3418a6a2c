/// <summary>
/// Tutorial step identifiers; with no explicit values they are numbered 0, 1 and 2 in declaration
/// order.
/// </summary>
public enum TutorialID
{
	Level2,
	Level7,
	InlayStep2,
}
