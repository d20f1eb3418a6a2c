public enum RefreshType
{
	调息,
}
