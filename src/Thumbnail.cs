using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Dalvatia.Bing
{
	public class Thumbnail
	{


		[DebuggerNonUserCode]
		public Thumbnail()
		{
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
		
		private string _MediaUrl;
		
		private string _ContentType;
		
		private int? _Width;
		
		private int? _Height;
		
		private long? _FileSize;
	}
}
