#region Using derivatives

using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

#endregion


namespace Dalvatia{
    [OptionText()]
    public class NorvavanImageSearchUlity
    {

        // Fields
        internal WinMain mImagePreview;
        internal Button mPrePageBtn;
        internal Button mNextPageBtn;
        private bool mIsDownloading;
        private bool mIsShowingLoadingTips;
        private short mTotalDownloads;
        private ArrayList mValidImageNameList;
        private ArrayList mInvalidImageNameList;
        private short mDownloadsCurRequest;
        private short mCurPageIndex;
        private short mCurPageShows;
        private string mKeywords;
        private Thread mSearchThread;
        private ImageItemInfos mPhotos;

        // Methods
        public NorvavanImageSearchUlity(WinMain preview, Button preButton, Button nextButton)
        {
            this.mValidImageNameList = new ArrayList();
            this.mInvalidImageNameList = new ArrayList();
            this.mPhotos = new ImageItemInfos();
            this.ResetMembers();
            this.mImagePreview = preview;
            this.mPrePageBtn = preButton;
            this.mNextPageBtn = nextButton;
            if (this.mImagePreview != null){
                this.mImagePreview.LBPicPageShotDetail.ItemsSource = this.mPhotos;
            }
        }

        public NorvavanImageSearchUlity()
        {
            this.mValidImageNameList = new ArrayList();
            this.mInvalidImageNameList = new ArrayList();
            this.mPhotos = new ImageItemInfos();
        }

        public bool StartSearch(string keywords)
        {
            this.EnableNextPageButton(true);
            bool flag = keywords.Equals(this.mKeywords, StringComparison.OrdinalIgnoreCase);
            if (flag)
            {
                return false;
            }
            this.StopSearch();
            this.mCurPageIndex = (short)1;
            this.mCurPageShows = (short)0;
            this.mValidImageNameList.Clear();
            this.mInvalidImageNameList.Clear();
            this.mPhotos.Clear();
            this.mKeywords = keywords;
            bool flag2 = this.mImagePreview != null;
            if (flag2)
            {
                this.mImagePreview.PageId.Text = Conversions.ToString(1);
            }
            return this.StartSearch();
        }


        public bool StopSearch()
        {
            this.mKeywords = "";
            if (this.mNorvavanBSearchImage == null)
            {
                this.ResetMembers();
                return true;
            }
            this.StopOnLoadingTips();
            this.mNorvavanBSearchImage.KeepWaitMore = false;
            this.mNorvavanBSearchImage.ESearchmoreFlag = true;
            Thread.Sleep(500);
            NorvavanBSearchImage.CustomGC();
            this.ResetMembers();
            return true;
        }

        private void ResetMembers()
        {
            this.mIsDownloading = false;
            this.mIsShowingLoadingTips = false;
            this.mTotalDownloads = (short)0;
            this.mKeywords = "";
            this.mDownloadsCurRequest = (short)0;
            this.mSearchThread = null;
            if (this.mCurPageIndex == 1)
            {
                this.mValidImageNameList.Clear();
                this.mInvalidImageNameList.Clear();
                this.mPhotos.Clear();
            }
        }

        public void ShowNextPage()
        {
            int curPos = 0;
            checked{
                byte imagesPerPage = NorvavanBSearchImage.gBSearchConfig.Get_imagesPerPage();
                int startPage = (int) Math.Round((double)(this.mCurPageIndex - 1));
                bool flag = startPage < 0;
                if (flag)
                {
                    startPage = 0;
                }
                int logShows = (int) Math.Round((double)(imagesPerPage - this.mCurPageShows));
                curPos = startPage * imagesPerPage + (int) Math.Round((double)this.mCurPageShows);
                bool flag2 = logShows <= 0;
                if (flag2)
                {
                    this.mCurPageIndex = (short) (this.mCurPageIndex + 1);
                }
                int maxList = this.mValidImageNameList.Count;
                int rest = checked(maxList - curPos);
                bool hashigherload = this.mNorvavanBSearchImage != null && this.mTotalDownloads < NorvavanBSearchImage.gBSearchConfig.Get_maxDownloads();
                bool flag5 = this.mCurPageIndex == 2;
                if (flag5)
                {
                    this.EnablePrePageButton(true);
                }
                bool flag6 = rest <= 0;
                if (flag6)
                {
                    if (hashigherload)
                    {
                        // The next page fills as its pictures arrive (UpdatePreview).
                        if (logShows <= 0)
                        {
                            this.mPhotos.Clear();
                            this.mCurPageShows = 0;
                        }
                        this.SearchMore();
                    }
                    else
                    {
                        this.EnableNextPageButton(false);
                    }
                }
                else
                {
                    int showsn = rest;
                    bool flag7 = logShows > 0;
                    if (flag7)
                    {
                        showsn += this.mCurPageShows;
                        curPos -= this.mCurPageShows;
                    }
                    bool flag4 = showsn > imagesPerPage;
                    if (flag4)
                    {
                        showsn = (int) imagesPerPage;
                    }
                    else
                    {
                        bool flag8 = !hashigherload;
                        if (flag8)
                        {
                            this.EnableNextPageButton(false);
                        }
                    }
                    this.mPhotos.Clear();
                    int maxShow = curPos + showsn - 1;
                    int i = curPos;
                    while (i <= maxShow)
                    {
                        this.mPhotos.Add(new ImageItemInfo(this.mValidImageNameList[i]));
                        i++;
                    }
                    this.mCurPageShows = (short) showsn;
                }
                this.mImagePreview.PageId.Text = Conversions.ToString((int)CurPageIndex);
            }
        }

        public void ShowPrePage()
        {
            checked{
                bool flag = this.mCurPageIndex > 1;
                if (flag)
                {
                    this.mCurPageIndex = (short)(this.mCurPageIndex - 1);
                    int startPage = (int) Math.Round((double)(this.mCurPageIndex - 1));
                    bool flag2 = startPage < 0;
                    if (flag2)
                    {
                        startPage = 0;
                    }
                    this.mPhotos.Clear();
                    byte imagesPerPage = NorvavanBSearchImage.gBSearchConfig.Get_imagesPerPage();
                    int maxCurPage = (int) Math.Round((double)(this.mCurPageIndex * imagesPerPage));
                    int startPos = startPage * imagesPerPage;
                    int endPos = maxCurPage - 1;
                    int i = startPos;
                    while (i <= endPos)
                    {
                        this.mPhotos.Add(new ImageItemInfo(this.mValidImageNameList[i]));
                        i++;
                    }
                    this.EnableNextPageButton(true);
                }
                bool flag3 = this.mCurPageIndex <= 1;
                if (flag3)
                {
                    this.EnablePrePageButton(false);
                }
                this.mImagePreview.PageId.Text = Conversions.ToString((int)CurPageIndex);
            }
        }

        private bool StartSearch()
        {
            bool sta = false;
            checked{
                 try
                 {
                     string imagePathExists = "";
                     int searchmoreFlag = NorvavanBSearchImage.gKeywordsCookies.AddKeywords(mKeywords, ref imagePathExists);
                     if (searchmoreFlag == -1)
                     {
                         return false;
                     }
                     string imgSaveFullPath = NorvavanBSearchImage.GetImageSavePath(); //图片当前的全路径
                     bool flag2;
                     if (this.mImagePreview != null)
                     {
                         this.mPhotos.Clear();
                         this.mImagePreview.LBPicPageShotDetail.ItemsSource = this.mPhotos;
                     }
                     else
                     {
                         return false;
                     }
                     bool flag3;
                     if (searchmoreFlag == 1)
                     {
                         flag2 = Directory.Exists(imgSaveFullPath);
                         if (flag2)
                         {
                             string[] predownloadFile = Directory.GetFiles(imgSaveFullPath, "*.jpg");
                             this.mTotalDownloads = checked((short) Math.Round((double) predownloadFile.Length));
                             flag3 = this.mTotalDownloads > 100;
                             if (flag3)
                             {
                                 string[] array = predownloadFile;
                                 int i = 0;
                                 while (i < array.Length)
                                 {
                                     var iposer = array[i];
                                     this.mValidImageNameList.Add(iposer);
                                     i++;
                                 }
                                 this.mNorvavanBSearchImage = null;
                                 this.ShowNextPage();
                                 return true;
                             }
                             else
                             {
                                 this.mTotalDownloads = 0;
                             }
                         }
                     }
                     this.mNorvavanBSearchImage = new NorvavanBSearchImage();
                     flag3 = !Directory.Exists(imgSaveFullPath);
                     if (flag3)
                     {
                         Directory.CreateDirectory(imgSaveFullPath);
                     }

                     this.mNorvavanBSearchImage.QueryKeywords = this.mKeywords;
                     ParameterizedThreadStart th = new ParameterizedThreadStart(delegate (object a0) { NorvavanImageSearchUlity.StartNewSearchThread(a0); });
                     this.mSearchThread = new Thread(th);
                     this.mSearchThread.Start(this);
                 }
                 catch (Exception curExcept)
                 {
                     ProjectData.SetProjectError(curExcept);
                     ProjectData.ClearProjectError();
                 }

                 return sta;
            }
        }

        private static object StartNewSearchThread(object obj)
        {
            NorvavanImageSearchUlity pThis = (NorvavanImageSearchUlity)obj;
            bool flag = pThis == null;
            if (flag)
            {
                return false;
            }
            bool flag2 = pThis.mNorvavanBSearchImage == null;
            if (flag2)
            {
                return false;
            }
            pThis.mIsDownloading = true;
            pThis.mNorvavanBSearchImage.KeepWaitMore = true;
            pThis.mNorvavanBSearchImage.ESearchmoreFlag = true;
            pThis.mNorvavanBSearchImage.Search();
            return true;
        }

        private bool SearchMore()
        {
            var mIsDownloading1 = this.mIsDownloading;
            if (!mIsDownloading1)
            {
                this.mIsDownloading = true;
                this.mNorvavanBSearchImage.KeepWaitMore = true;
                this.mNorvavanBSearchImage.ESearchmoreFlag = true;
                this.mDownloadsCurRequest = 0;
                return true;
            }
            return false;
        }

        private bool UpdatePreview(string imgFullPath)
        {
            checked
            {
                this.mTotalDownloads = (short) (this.mTotalDownloads + 1);
                this.mDownloadsCurRequest = (short) (this.mDownloadsCurRequest + 1);
                this.mValidImageNameList.Add(imgFullPath);
                bool flag = this.mCurPageShows < NorvavanBSearchImage.gBSearchConfig.Get_imagesPerPage();
                if (flag)
                {
                    this.mCurPageShows = (short) (this.mCurPageShows + 1);
                    this.mPhotos.Add(new ImageItemInfo(imgFullPath));
                }

                bool flag2 = this.mDownloadsCurRequest >= this.mNorvavanBSearchImage.CurActualUrlCount;
                if (flag2)
                {
                    this.TipLoadingCompleted();
                    this.DeleteInvalidImages();
                    NorvavanBSearchImage.gBSearchConfig.SaveConfig();
                }
                this.mIsDownloading = false;
                return false;
            }
        }

        private void EnablePrePageButton(bool enable)
        {
            bool flag = this.mPrePageBtn == null;
            if (!flag)
            {
                this.mPrePageBtn.IsEnabled = enable;
            }
        }

        private void EnableNextPageButton(bool enable)
        {
            bool flag = this.mNextPageBtn == null;
            if (!flag)
            {
                this.mNextPageBtn.IsEnabled = enable;
            }
        }

 

        private bool TipOnLoading()
        {
            this.StartOnLoadingTips();
            this.EnableNextPageButton(false);
            return true;
        }

        private bool TipLoadingCompleted()
        {
            bool isShowingLoadingTips = this.mIsShowingLoadingTips;
            if (isShowingLoadingTips)
            {
                this.mIsShowingLoadingTips = false;
                this.mImagePreview.LoadingTips.StopAnimate();
                this.mImagePreview.LoadingTips.Visibility = Visibility.Hidden;
            }
            NorvavanBSearchImage.CustomGC();
            this.EnableNextPageButton(true);
            return true;
        }

        private bool TipLoadFailure()
        {
            this.StopOnLoadingTips();
            this.StopSearch();
            this.EnableNextPageButton(true);
            this.mIsDownloading = false;
            return true;
        }

        private void StartOnLoadingTips()
        {
            this.mIsShowingLoadingTips = true;
            string loadingTipFile = string.Format("{0}\\Icon\\{1}", Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "loading.gif");
            bool flag = File.Exists(loadingTipFile);
            if (flag)
            {
                this.mImagePreview.LoadingTips.ChangeGifSource(loadingTipFile);
                this.mImagePreview.LoadingTips.StartAnimate();
                this.mImagePreview.LoadingTips.Visibility = Visibility.Visible;
            }
        }

        private void StopOnLoadingTips()
        {
            bool isShowingLoadingTips = this.mIsShowingLoadingTips;
            if (isShowingLoadingTips)
            {
                this.mIsShowingLoadingTips = false;
                this.mImagePreview.LoadingTips.StopAnimate();
                this.mImagePreview.LoadingTips.Visibility = Visibility.Hidden;
            }
        }

        private bool DeleteImageDownloadFailed(string imgFullPath)
        {
            this.mInvalidImageNameList.Add(imgFullPath);
            checked{
                this.mDownloadsCurRequest = (short)(this.mDownloadsCurRequest + 1);
                bool flag = this.mDownloadsCurRequest >= this.mNorvavanBSearchImage.CurActualUrlCount;
                if (flag)
                {
                    this.TipLoadingCompleted();
                    this.DeleteInvalidImages();
                    this.mIsDownloading = false;
                }
                return true;
            }
        }
        private void DeleteInvalidImages()
        {
            this.mInvalidImageNameList.Clear();
        }


        private void ImageOnLoading()
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new DispatcherOperationCallback(

                                                                                       delegate (Object a0){
                                                                                           return this.TipOnLoading()
                                                                                               ;
                                                                                       }
                                                                                      ), null);
        }

        private void CancleImageOnLoadingTips()
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new DispatcherOperationCallback(
                                                                                       delegate (Object a0){
                                                                                           return this.TipLoadFailure()
                                                                                               ;
                                                                                       }
                                                                                      ), null);
        }

        private void OneImgDownloadCompleted(string imgSaveFullPath)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new DispatcherOperationCallback(
                                                                                       delegate (Object a0){
                                                                                           return this.UpdatePreview(Conversions.ToString(a0))
                                                                                               ;
                                                                                       }
                                                                                      ), imgSaveFullPath);
        }

        private void OneImgDownloadFailed(string imgSaveFullPath)
        {
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new DispatcherOperationCallback(
                                                                                       delegate (Object a0){
                                                                                           return this.DeleteImageDownloadFailed(Conversions.ToString(a0))
                                                                                               ;
                                                                                       }
                                                                                      ), imgSaveFullPath);
        }

        // Properties
        private NorvavanBSearchImage mNorvavanBSearchImage
        {
            get { return _mNorvavanBSearchImage; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            { 
                NorvavanBSearchImage.mAImageDownloadFailedEventHandler handler = new NorvavanBSearchImage.mAImageDownloadFailedEventHandler(this.OneImgDownloadFailed);
                NorvavanBSearchImage.mAImageDownloadCompletedEventHandler val2 = new NorvavanBSearchImage.mAImageDownloadCompletedEventHandler(this.OneImgDownloadCompleted);
                NorvavanBSearchImage.mELoadFailureTipsEventHandler val3 = new NorvavanBSearchImage.mELoadFailureTipsEventHandler(this.CancleImageOnLoadingTips);
                NorvavanBSearchImage.mEOnLoadingTipsEventHandler val1 = new NorvavanBSearchImage.mEOnLoadingTipsEventHandler(this.ImageOnLoading);
                bool flag = _mNorvavanBSearchImage != null;
                if (flag)
                {
                    this._mNorvavanBSearchImage.mAImageDownloadFailed -= handler;
                    this._mNorvavanBSearchImage.mAImageDownloadCompleted -= val2;
                    this._mNorvavanBSearchImage.mELoadFailureTips -= val3;
                    this._mNorvavanBSearchImage.mEOnLoadingTips -= val1;
                }
                this._mNorvavanBSearchImage = value;
                flag = _mNorvavanBSearchImage != null;
                if (flag)
                {
                    this._mNorvavanBSearchImage.mAImageDownloadFailed += handler;
                    this._mNorvavanBSearchImage.mAImageDownloadCompleted += val2;
                    this._mNorvavanBSearchImage.mELoadFailureTips += val3;
                    this._mNorvavanBSearchImage.mEOnLoadingTips += val1;
                }
            }
        }

        [AccessedThroughProperty("mNorvavanBSearchImage")]
        private NorvavanBSearchImage _mNorvavanBSearchImage;


        public bool IsDownloading
        {
            get{
                return this.mIsDownloading;
            }
            set{
                this.mIsDownloading = value;
            }
        }

        public short TotalDownloads
        {
            get{
                return this.mTotalDownloads;
            }
            set{
                this.mTotalDownloads = value;
            }
        }

        public short CurPageIndex
        {
            get{
                return this.mCurPageIndex;
            }
            set{
                this.mCurPageIndex = value;
            }
        }

        public short CurPageShows
        {
            get{
                return this.mCurPageShows;
            }
            set{
                this.mCurPageShows = value;
            }
        }

        public string Keywords
        {
            get
            {
                return this.mKeywords;
            }
            set
            {
                this.mKeywords = value;
            }
        }
    }

    /// <summary>
    /// 单一图元结构
    /// </summary>
    public struct ImageItemInfo
    {
        // Properties
        public string FullPath { get; set; }

        public ImageItemInfo(object fullpath)
        {
            this = new ImageItemInfo();
            this.FullPath = Conversions.ToString(fullpath);
        }
    }

    
    [OptionText()]
    public class ImageItemInfos : ObservableCollection<ImageItemInfo>
    {
    }
}
