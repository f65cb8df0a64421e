/*
 * Constructs the theme editor form by running InitializeComponent, which creates the controls and
 * hooks up their event handlers.
 */
using System.Windows.Forms;

public sealed partial class ThemeEditorForm : Form
{
    #region Initial constructor
    // Конструктор отображения формы
    public ThemeEditorForm()
    {
        this.InitializeComponent();
    }
    #endregion
}
