/*
 * Lists task type codes and the two device type values used by the API.
 */
using System;

namespace BelteDor.DataAccess.Object.API
{
    public enum TaskTypeIdEnum
    {
        K4K,
        NA,
        ISP,
        CARGO,
        PROPERTY
    }
    public enum DataDeviceType
    {
        ad,
        ios
    }
}
