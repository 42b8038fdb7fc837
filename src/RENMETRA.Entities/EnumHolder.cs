/*
 * Entity-level enum holder that adds nothing to its GEst base.
 */
namespace RENMETRA.Entities
{
    public class EnumHolder : GEst.Entities.BaseEnumHolder
    {
    }
}
