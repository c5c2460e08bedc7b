using EC.Tools;

namespace BRARERIX.RENVETO.BLL
{
    /// <summary>
    /// A typed list of stringinfo entries; all list behaviour comes from the base class.
    /// </summary>
    public class StringListInfo : ListInterFace<stringinfo>
    {
    }

    /// <summary>
    /// A typed list of stringinfo_array entries; all list behaviour comes from the base class.
    /// </summary>
    public class StringArrayListInfo : ListInterFace<stringinfo_array>
    {
    }
}
