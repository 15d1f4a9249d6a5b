/*
 * Reads the warehouse picked in the user's session and turns it into the WHConfigQueryDTO that
 * base-info calls take, copying only WH_GID.
 */
using Quantum.FrameWorkCore.CommonModels;
using Quantum.FrameWorkCore.UserSession;
using SCM.RoleManage.DTO;

namespace SCM.Contract.Common
{
    public static class CommonHelper
    {
        /// <summary>
        /// The warehouse the signed-in user works in; null when none is chosen.
        /// </summary>
        public static DTO_WMS_WAREHOUSE_INFO GetWarehouseFromSession()
        {
            return UserContext.GetWarehouse();
        }

        public static WHConfigQueryDTO ConvertToWHConfigQueryDTO(DTO_WMS_WAREHOUSE_INFO whInfo)
        {
            // Null in gives null out, so with no warehouse chosen the query DTO is null rather
            // than an exception.
            return whInfo == null ? null : new WHConfigQueryDTO { WH_GID = whInfo.WH_GID };
        }

        public static WHConfigQueryDTO GetWHConfigQueryDTO()
        {
            return ConvertToWHConfigQueryDTO(GetWarehouseFromSession());
        }
    }
}
