/*
 * Options for a detail row's contribution calculation method; members number 0 through 6 in order.
 */
namespace Evrerel.OA.HR;

public enum SocialCalculateType
{
    PersonalCardinalAmount,

    BasicSalary,

    CompanyCardinalAmount,

    LowestStandard,

    HignestStandard,

    FullPay,

    UseSocialAmount = 6
}
