using System.Windows;

// The default control templates live in this assembly's Themes/Generic.xaml.
[assembly: ThemeInfo( ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly )]
