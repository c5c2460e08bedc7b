/*
 * Gives ChABinfo items a named list type by deriving from ListInterFace<ChABinfo> without adding
 * members.
 */
using EC.Tools;
using BRARERIX.RENVETO.HardWare;

namespace BRARERIX.RENVETO.BLL
{
    public class ChABListInfo : ListInterFace<ChABinfo>
    {
        public ChABListInfo()
        {
            
        }
    }
}
