/*
 * Pairs an error flag with a time; both are public, mutable fields.
 */
using System;

namespace ZenriFen.Model
{
    public class TichuErrCheckModel
    {
        public bool berr;
        public DateTime tiTime;
    }


}
