/*
 * Records cancel requests per CancelActionType in a static dictionary that is created on the first
 * request. Each type is added once with the value false; asking again for the same type leaves its
 * entry unchanged.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Helpers
{
    public static class CancelRequestManager
    {
        private static Dictionary<CancelActionType, bool> _cancelRequestQueue;

        public static void CancelRequest(CancelActionType cancelType)
        {
            if (_cancelRequestQueue == null) _cancelRequestQueue = new Dictionary<CancelActionType, bool>();
            if (_cancelRequestQueue.ContainsKey(cancelType) == false)
            {
                _cancelRequestQueue.Add(cancelType, false);
            }
        }
    }
}
