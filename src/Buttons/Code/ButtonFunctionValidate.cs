/*
 * A WPF Button that exposes styling values as dependency properties and shows itself only while a
 * configured file or folder exists. LCPath and LCPathType both route their change callbacks into
 * VerifyPath, which checks the file system once per change and sets Visibility. Nothing checks
 * again later, so a path that is created or deleted afterward keeps the old visibility until
 * either property changes.
 */
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using PrileRel.Custom;
using PrileRel.Enums;

namespace PrileRel.Components.Buttons.Code;

public class ButtonFunctionValidate : Button
{
    public int LCFontSize
    {
        get => (int)GetValue(LCFontSizeProperty);
        set => SetValue(LCFontSizeProperty, value);
    }

    /// <summary>
    /// Register checks this default against typeof(int) when the class is first initialized, so
    /// DefaultProperties.lcFontSize must box to an int or type initialization fails.
    /// </summary>
    public static readonly DependencyProperty LCFontSizeProperty =
        DependencyProperty.Register("LCFontSize",
            typeof(int),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(DefaultProperties.lcFontSize));

    public string LCText
    {
        get => (string)GetValue(LCTextProperty);
        set => SetValue(LCTextProperty, value);
    }

    public static readonly DependencyProperty LCTextProperty =
        DependencyProperty.Register("LCText",
            typeof(string),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(DefaultProperties.lcText));

    public SolidColorBrush LCFill
    {
        get => (SolidColorBrush)GetValue(LCFillProperty);
        set => SetValue(LCFillProperty, value);
    }

    public static readonly DependencyProperty LCFillProperty =
        DependencyProperty.Register("LCFill",
            typeof(SolidColorBrush),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(DefaultProperties.lcFill));

    public Brush LCForeground
    {
        get => (Brush)GetValue(LCForegroundProperty);
        set => SetValue(LCForegroundProperty, value);
    }

    public static readonly DependencyProperty LCForegroundProperty =
        DependencyProperty.Register("LCForeground",
            typeof(Brush),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(DefaultProperties.lcForeground));

    public Geometry LCIcon
    {
        get => (Geometry)GetValue(LCIconProperty);
        set => SetValue(LCIconProperty, value);
    }

    public static readonly DependencyProperty LCIconProperty =
        DependencyProperty.Register("LCIcon",
            typeof(Geometry),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(null));

    public SolidColorBrush LCMouseOver
    {
        get => (SolidColorBrush)GetValue(LCMouseOverProperty);
        set => SetValue(LCMouseOverProperty, value);
    }

    public static readonly DependencyProperty LCMouseOverProperty =
        DependencyProperty.Register("LCMouseOver",
            typeof(SolidColorBrush),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(Brushes.Black));

    public FontFamily LCFontFamily
    {
        get => (FontFamily)GetValue(LCFontFamilyProperty); 
        set => SetValue(LCFontFamilyProperty, value);
    }
    
    public static readonly DependencyProperty LCFontFamilyProperty =
        DependencyProperty.Register("LCFontFamily",
            typeof(FontFamily),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(DefaultProperties.lcFontFamily));

    public bool LCIsEnabled
    {
        get => (bool)GetValue(LCIsEnabledProperty);
        set => SetValue(LCIsEnabledProperty, value);
    }

    public static readonly DependencyProperty LCIsEnabledProperty =
        DependencyProperty.Register("LCIsEnabled",
            typeof(bool),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(false));

    public string LCPath
    {
        get => (string)GetValue(LCPathProperty);
        set => SetValue(LCPathProperty, value);
    }

    /// <summary>
    /// This PropertyMetadata overload sets only the callback, so the default is null. The callback
    /// runs only when the value actually changes, so until LCPath or LCPathType is given a
    /// different value, VerifyPath never runs and the button keeps its inherited Visibility.
    /// </summary>
    public static readonly DependencyProperty LCPathProperty =
        DependencyProperty.Register("LCPath",
            typeof(string),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(OnPathChanged));

    /// <summary>
    /// Rather than reading e.NewValue, VerifyPath reads both current properties, so it behaves the
    /// same whichever of the two changed.
    /// </summary>
    private static void OnPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((ButtonFunctionValidate)d).VerifyPath();
    }

    public PathType LCPathType
    {
        get => (PathType)GetValue(LCPathTypeProperty);
        set => SetValue(LCPathTypeProperty, value);
    }

    /// <summary>
    /// With no default given, the enum starts at its zero member. Setting LCPath before LCPathType
    /// therefore checks against that member first, and the later type change reruns the check and
    /// decides the final Visibility.
    /// </summary>
    public static readonly DependencyProperty LCPathTypeProperty =
        DependencyProperty.Register("LCPathType",
            typeof(PathType),
            typeof(ButtonFunctionValidate),
            new PropertyMetadata(OnPathTypeChanged));

    private static void OnPathTypeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((ButtonFunctionValidate)d).VerifyPath();
    }

    private void VerifyPath()
    {
        // Starts false, so any PathType other than File or Directory collapses the button.
        bool exists = false;

        if (LCPathType == PathType.File)
        {
            // File.Exists returns false rather than throwing for a null, empty or invalid path,
            // and also false for a path that names a directory. For example, LCPathType File with
            // LCPath set to an existing folder yields Collapsed.
            exists = File.Exists(LCPath);
        }
        else if (LCPathType == PathType.Directory)
        {
            exists = Directory.Exists(LCPath);
        }

        // Collapsed, unlike Hidden, also removes the button from layout, so neighboring elements
        // close the gap.
        Visibility = exists
            ? Visibility.Visible
            : Visibility.Collapsed;
    }
}
