using System;
using System.Collections;

namespace MelteRel.Core
{
	/// <summary>
	/// 程序服务管理
	/// </summary>
	public class ServiceManager
	{
		static ServiceManager mServicesCon = null;
		private Hashtable mServices = new Hashtable();

		private ServiceManager()
		{
			
		}

		/// <summary>
		/// 获取当前实例
		/// </summary>
		public static ServiceManager Services
		{
			get
			{
				// Created lazily on first access, so all callers share this one registry.
				if( mServicesCon == null )
					mServicesCon = new ServiceManager();

				return mServicesCon;
			}
		}

		/// <summary>
		/// 添加服务对象
		/// </summary>
		/// <param name="type">服务类型</param>
		/// <param name="service">服务对象</param>
		public void AddService( Type type, object service )
		{
			// Duplicate registrations are ignored, so the first service for a type stays until it
			// is removed.
			if( mServices[ type ] == null )
				mServices.Add ( type, service );
		}

		/// <summary>
		/// 移除服务
		/// </summary>
		/// <param name="type">服务类型</param>
		public void RemoveService( Type type )
		{
			if( mServices[ type ] != null )
				mServices.Remove( type );
		}

		/// <summary>
		/// 获取服务
		/// </summary>
		/// <param name="type">服务类型</param>
		/// <returns>实际的服务对象</returns>
		public object GetService( Type type )
		{
			// Unregistered types return null, and a null type throws from Hashtable.
			if( mServices[ type ] != null )
				return mServices[ type ];

			return null;
		}

		/// <summary>
		/// 清除所有服务
		/// </summary>
		public void Clear()
		{
			mServices.Clear();
		}
	}
}
