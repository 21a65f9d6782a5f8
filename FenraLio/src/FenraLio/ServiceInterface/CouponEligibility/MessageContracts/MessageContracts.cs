using FenraLio.ServiceInterface.MessageContracts;
using WeldaNia.Common;
using FenraLio.ServiceInterface.CouponEligibility.DataContracts;

namespace FenraLio.ServiceInterface.CouponEligibility.MessageContracts
{
}
