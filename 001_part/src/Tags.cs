/// <summary>
/// The scene's tags, by name: each constant is the tag it names.
/// </summary>
public static class Tags
{
	public const string bomba = "bomba";

	public const string enemy1 = "enemy1";
}
