/*
 * Hands out the remote IBaseInfoService client from RemoteProxy; the service-backed converters and
 * WmsSysCodeService all reach the base-info service through this accessor.
 */
using Quantum.FrameWorkCore.WCFEx.ToApi;
using Quantum.FrameWorkCore.WCFEx.ToApi.Client;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;
using SCM.RoleManage.DTO;
using SCM.WMS7.DTO.Query;
using Quantum.FrameWorkCore.ExceptionEx;

namespace SCM.WMS7.Service.IService.Proxy
{
	public class BaseInfoServiceProxy
	{
		public static IBaseInfoService GetInstance()
		{
			return RemoteProxy.GetInstance<IBaseInfoService>();
		}
	}
}
