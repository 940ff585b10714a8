public static class AppState
{
    public static bool Visible { get; private set; }

    /// <summary>
    /// MainForm2 reads this flag when it is built and on every show.
    /// </summary>
    public static void Initialize()
    {
        AppState.Visible = true;
    }

    public static void SetVisible(bool visible)
    {
        AppState.Visible = visible;
    }
}
