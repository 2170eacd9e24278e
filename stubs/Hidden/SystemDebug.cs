// Stand-in for the game's hidden string table, which is not in the tree and is not recreated.
// Decode decodes nothing: it hands back the key's own digits as text, so that a hidden name
// shows as its key wherever it is used.
public static class SystemDebug
{
	public static object Decode(int key) => key.ToString(System.Globalization.CultureInfo.InvariantCulture);
}
