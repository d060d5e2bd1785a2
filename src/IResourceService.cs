using System.Drawing;
using System.Globalization;
using System.Resources;

namespace MelteRel.Core
{
	/// <summary>
	/// 资源服务借口
	/// </summary>
	public interface IResourceService
	{
        /// <summary>
        /// Culture used for lookups. GetString falls back to the name itself, but GetBitmap and
        /// GetIcon return null, so callers must check them.
        /// </summary>
        CultureInfo CultureInfo { get; set; }
		
		/// <summary>
		/// 获取string资源
		/// </summary>
		/// <param name="name">
		/// 资源名[ 前缀+类名+“$”+成员名 ]
		/// </param>
		/// <returns>
		/// 字符串资源[ 如果出错，直接返回参数name ]
		/// </returns>
		string GetString( string name );
		
		/// <summary>
		/// 获取图片资源
		/// </summary>
		/// <param name="name">
		/// 图片名称: 在程序的工程里面的name+“.bmp”
		/// </param>
		/// <returns>
		/// 图像资源[ 如果出错，返回null ]
		/// </returns>
		Bitmap GetBitmap( string name );
	
		/// <summary>
		/// 获取图标资源
		/// </summary>
		/// <param name="name">
		/// 图标名： 在程序的工程里面的name+“.ico”
		/// </param>
		/// <returns>
		/// 图标资源[ 如果出错，返回null ]
		/// </returns>
		Icon GetIcon( string name );
	}
}
