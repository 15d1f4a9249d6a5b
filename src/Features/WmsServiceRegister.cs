/*
 * Registers and implements the system-code lookup used by the import/export framework.
 * WmsServiceRegister adds WmsSysCodeService as a scoped IWmsSysCodeService. Each call to
 * GetWmsCodeDetail queries the remote base-info service directly, with no caching, and maps the
 * rows into SysCodeDetail objects.
 */
using Quantum.Framework;
using Quantum.Framework.ImportExport.Abstractions.Interfaces;
using System.Collections.Generic;
using System.Linq;
using SCM.WMS7.Service.IService.Proxy;
using SCM.WMS7.DTO.Query;
using Quantum.FrameWorkCore.EFEx.DynamicSearch;

// This file implements the WMS-side IWmsSysCodeService that bridges
// SCM.WMS7.Service.IService.Proxy.BaseInfoServiceProxy to the framework's
// abstraction in Quantum.Framework.ImportExport.Abstractions.Interfaces.
namespace SCM.Contract.WMS7.IService.Features
{
	using System;
	using Microsoft.Extensions.Configuration;
	using Microsoft.Extensions.DependencyInjection;
	using Microsoft.Extensions.Hosting;
	using Quantum.Framework;
	using Quantum.Framework.ImportExport.Abstractions.Interfaces;

	internal class WmsServiceRegister : IQuantumServiceRegister
	{
		
		public void ConfigureServices(
			IServiceCollection services,
			IConfiguration configuration,
			IHostEnvironment hostEnvironment)
		{
			services.AddScoped<IWmsSysCodeService, WmsSysCodeService>();
		}
	}
	
	internal class  WmsSysCodeService : IWmsSysCodeService
	{
		public List<SysCodeDetail> GetWmsCodeDetail(string codeType)
		{
		   SearchParameters param = new SearchParameters();
				// The page size is large enough for one page to return every matching row, sorted
				// ascending by SEQ_NO. The type and active filters go to the server, unlike the
				// in-memory filtering in ConvertCarrierSysCode.
				param.PageInfo.PageSize = 99999999;
				param.PageInfo.SortField = "SEQ_NO";
				param.PageInfo.SortDirection = "ASC";
				param.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem("SYS_CODE_TYPE", Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Equal, codeType));
				param.QueryModel.Items.Add(new Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.ConditionItem("IS_ACTIVE", Quantum.FrameWorkCore.EFEx.DynamicSearch.Model.QueryMethod.Equal, "Y"));

		  // No warehouse config is passed here, whereas the converters pass the current
		  // warehouse's settings.
		  var list = BaseInfoServiceProxy.GetInstance().GetWmsSysCodeDetail(param, null);

		  // Only the Chinese description is carried into CodeName.
		  return list.Select(x => new SysCodeDetail
		  {
			  CodeType = x.SYS_CODE_TYPE,
			  CodeId = x.SYS_CODE,
			  CodeName = x.SYS_CODE_DESCR_CH,
			  IsActive = "Y".Equals(x.IS_ACTIVE, System.StringComparison.OrdinalIgnoreCase),
		   }).ToList();
		}
	}
}
