using System.Windows.Forms;

internal static class HelpService {
    /// <summary>
    /// Opens helpFile at the keyword's topic (showTopic) or at its contents. Without a help file
    /// there is nothing to open.
    /// </summary>
    public static void ShowHelp(string helpFile, string keyword, bool showTopic) {
        if (string.IsNullOrEmpty(helpFile)) {
            return;
        }
        if (showTopic) {
            Help.ShowHelp(null, helpFile, HelpNavigator.KeywordIndex, keyword);
        } else {
            Help.ShowHelp(null, helpFile, HelpNavigator.TableOfContents);
        }
    }

    /// <summary>
    /// True when no control inside container carries an error message of errorProvider.
    /// </summary>
    public static bool HasNoErrors(Control container, ErrorProvider errorProvider) {
        foreach (Control control in container.Controls) {
            if (errorProvider.GetError(control).Length > 0 || !HasNoErrors(control, errorProvider)) {
                return false;
            }
        }
        return true;
    }
}
