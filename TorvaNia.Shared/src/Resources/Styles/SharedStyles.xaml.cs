namespace TorvaNia.Shared.Resources.Styles
{
    /// <summary>
    /// The shared styles, colours and converters (SharedStyles.xaml), merged by each brand's App.xaml.
    /// </summary>
    public partial class SharedStyles : ResourceDictionary
    {
        public SharedStyles()
        {
            InitializeComponent();
        }
    }
}
