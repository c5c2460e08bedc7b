// Stand-in for the ZalbeViaProduct entities library, which no registry here serves: the deletion
// result the program fills in.
namespace ZalbeViaProduct.Entities
{
    public class DelEntity
    {
        public int delsmallnum;
        public int delboxnum;
        public int deltraynum;
        public bool delresult;
        public string Error;
    }
}
