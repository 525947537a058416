namespace GetData
{
    /// <summary>
    /// Loads url and returns the page's text (MainForm.GoUrl).
    /// </summary>
    public delegate string GoToUrlDelegate(string url);
}
