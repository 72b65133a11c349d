/*
 * A detail field that shows a title next to a value text, which the user copies to the clipboard
 * by double-clicking it. Display settings are dependency properties with defaults. LCIsCopy
 * decides whether the hand cursor, the success alert and the greyed title go with a copy, but not
 * whether the copy happens. Keyboard focus is cleared when the control is built and again before
 * each copy.
 */
using PrileRel.Commands.CrossCutting;
using PrileRel.Custom;
using System.Media;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;

namespace PrileRel.Components.TextBoxs;

public partial class TextBoxDetail : UserControl
{
    public TextBoxDetail()
    {
        InitializeComponent();
        Keyboard.ClearFocus();
    }
    #region [DependencyProperty]
    public static readonly DependencyProperty LCFontSizeProperty =
           DependencyProperty.Register("LCFontSize", typeof(int), typeof(TextBoxDetail), new PropertyMetadata(DefaultProperties.lcFontSize));
    /// <summary>
    /// Unlike the other text defaults, the title falls back to a literal label.
    /// </summary>
    public static readonly DependencyProperty LCTitleProperty =
        DependencyProperty.Register("LCTitle", typeof(string), typeof(TextBoxDetail), new PropertyMetadata("Title :"));
    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register("LCFontFamily", typeof(FontFamily), typeof(TextBoxDetail), new PropertyMetadata(DefaultProperties.lcFontFamily));
    public static readonly DependencyProperty LCPropertyProperty =
         DependencyProperty.Register("LCProperty", typeof(string), typeof(TextBoxDetail), new PropertyMetadata(DefaultProperties.lcText));
    public static readonly DependencyProperty LCForegroundProperty =
         DependencyProperty.Register("LCForeground", typeof(Brush), typeof(TextBoxDetail), new PropertyMetadata(DefaultProperties.lcForeground));
    public static readonly DependencyProperty LCForegroundCopyProperty =
         DependencyProperty.Register("LCForegroundCopy", typeof(Brush), typeof(TextBoxDetail), new PropertyMetadata(DefaultProperties.lcFill));
    /// <summary>
    /// True by default. When false, a double-click still copies, but there is no cursor change, no
    /// alert and no title colour change.
    /// </summary>
    public static readonly DependencyProperty LCIsCopyProperty =
        DependencyProperty.Register("LCIsCopy", typeof(bool), typeof(TextBoxDetail), new PropertyMetadata(true));
    public int LCFontSize
    {
        get { return (int)GetValue(LCFontSizeProperty); }
        set { SetValue(LCFontSizeProperty, value); }
    }
    public string LCTitle
    {
        get { return (string)GetValue(LCTitleProperty); }
        set { SetValue(LCTitleProperty, value); }
    }
    public FontFamily LCFontFamily
    {
        get { return (FontFamily)GetValue(LCFontFamilyProperty); }
        set { SetValue(LCFontFamilyProperty, value); }
    }
    public string LCProperty
    {
        get { return (string)GetValue(LCPropertyProperty); }
        set { SetValue(LCPropertyProperty, value); }
    }
    public Brush LCForeground
    {
        get { return (Brush)GetValue(LCForegroundProperty); }
        set { SetValue(LCForegroundProperty, value); }
    }
    public Brush LCForegroundCopy
    {
        get { return (Brush)GetValue(LCForegroundCopyProperty); }
        set { SetValue(LCForegroundCopyProperty, value); }
    }
    public bool LCIsCopy
    {
        get { return (bool)GetValue(LCIsCopyProperty); }
        set { SetValue(LCIsCopyProperty, value); }
    }
    #endregion
    #region [Methods]
    /// <summary>
    /// Left empty, so single clicks on the value do nothing here.
    /// </summary>
    private void TextProperty_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
    {
    }
    private void TextProperty_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
    {
        // With LCIsCopy false, the cursor is left as it is.
        if (LCIsCopy)
            TextProperty.Cursor = Cursors.Hand;
    }
    private void TextProperty_MouseDoubleClick(object sender, MouseButtonEventArgs e)
    {
        // Focus is cleared before copying. The copy runs whatever LCIsCopy holds, and only the
        // feedback below depends on it.
        Keyboard.ClearFocus();
        // Clipboard.SetText throws if another process holds the clipboard at that moment; the copy
        // is then skipped, with no success alert.
        try { Clipboard.SetText(TextProperty.Text); }
        catch (System.Runtime.InteropServices.ExternalException) { return; }

        if (LCIsCopy)
        {
            // The alert goes through a statically held service. The title then turns dark gray,
            // and nothing in this class restores its colour, so it stays gray after the first
            // successful copy.
            CommandsIOCService._alertService.ShowAlert("Success!", "Copia realizada com sucesso!");
            TextTitle.Foreground = Brushes.DarkGray;
        }
    }
    #endregion
}
