using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Dalvatia.Bing
{
	
	public class ImageResult
	{


		[DebuggerNonUserCode]
		public ImageResult()
		{
		}


		public Guid ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}


		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				this._Title = value;
			}
		}


		public string MediaUrl
		{
			get
			{
				return this._MediaUrl;
			}
			set
			{
				this._MediaUrl = value;
			}
		}


		public string SourceUrl
		{
			get
			{
				return this._SourceUrl;
			}
			set
			{
				this._SourceUrl = value;
			}
		}


		public string DisplayUrl
		{
			get
			{
				return this._DisplayUrl;
			}
			set
			{
				this._DisplayUrl = value;
			}
		}


		public int? Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				this._Width = value;
			}
		}


		public int? Height
		{
			get
			{
				return this._Height;
			}
			set
			{
				this._Height = value;
			}
		}


		public long? FileSize
		{
			get
			{
				return this._FileSize;
			}
			set
			{
				this._FileSize = value;
			}
		}


		public string ContentType
		{
			get
			{
				return this._ContentType;
			}
			set
			{
				this._ContentType = value;
			}
		}


		public Thumbnail Thumbnail
		{
			get
			{
				return this._Thumbnail;
			}
			set
			{
				this._Thumbnail = value;
			}
		}
		
		private Guid _ID;
		
		private string _Title;
		
		private string _MediaUrl;
		
		private string _SourceUrl;
		
		private string _DisplayUrl;
		
		private int? _Width;
		
		private int? _Height;
		
		private long? _FileSize;
		
		private string _ContentType;
		
		private Thumbnail _Thumbnail;
	}
}
