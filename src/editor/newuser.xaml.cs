using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.VisualBasic.CompilerServices;

namespace Dalvatia
{
    public partial class NewUser : Window
    {
        public NewUser()
        {
            Loaded += new RoutedEventHandler(NewUser_Loaded);
            InitializeComponent();
        }

        void NewUser_Loaded(object sender, RoutedEventArgs e)
        {
            ModLang.InitLang(this, ModLang.strLang);
        }
        
        private void Button1_Click(object sender, RoutedEventArgs e)
        {
            if (Operators.CompareString(TBUserName.Text.Trim(), "", false) != 0)
                DialogResult = true;
            else
                MessageBox.Show(ModLang.RES("InputUN"), ModLang.RES("AddUser"), MessageBoxButton.OK, MessageBoxImage.Asterisk);
        }

        private void Button2_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
