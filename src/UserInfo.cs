namespace Dalvatia
{
    /// <summary>
    /// A user profile (kept in UserInfo.xml): the user's name and which toolbar buttons the user sees,
    /// in the order of the profile's child elements.
    /// </summary>
    public class UserInfo
    {
        public string UserName;
        public bool NewPage;
        public bool PrevPage;
        public bool NextPage;
        public bool Pen;
        public bool SoftPen;
        public bool SmartPen;
        public bool Shape;
        public bool Video;
        public bool Text;
        public bool Fill;
        public bool SelStroke;
        public bool SelObj;
        public bool Rotate;
        public bool PenColor;
        public bool FillColor;
        public bool PenWidth;
        public bool Earse;
        public bool Undo;
        public bool Redo;
        public bool Move;
        public bool GoBack;
        public bool MultiPen;

        public UserInfo(string sUserName)
        {
            UserName = sUserName;
        }
    }
}
