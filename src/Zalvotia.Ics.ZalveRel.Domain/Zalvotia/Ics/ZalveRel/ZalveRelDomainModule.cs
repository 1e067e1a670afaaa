/*
 * ABP module with no dependencies and no service registrations of its own.
 */
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.ZalveRel;

public class ZalveRelDomainModule : AbpModule
{

}
