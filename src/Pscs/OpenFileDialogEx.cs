namespace Pscs
{
    /// <summary>The program's file-open dialog: the system open-file dialog with the settings its callers give.</summary>
    public class OpenFileDialogEx
    {
        private readonly Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();

        public string Title
        {
            get { return dlg.Title; }
            set { dlg.Title = value; }
        }

        public string Filter
        {
            get { return dlg.Filter; }
            set { dlg.Filter = value; }
        }

        public string InitialDirectory
        {
            get { return dlg.InitialDirectory; }
            set { dlg.InitialDirectory = value; }
        }

        public string FileName
        {
            get { return dlg.FileName; }
            set { dlg.FileName = value; }
        }

        public bool Multiselect
        {
            get { return dlg.Multiselect; }
            set { dlg.Multiselect = value; }
        }

        public bool? ShowDialog()
        {
            return dlg.ShowDialog();
        }
    }
}
