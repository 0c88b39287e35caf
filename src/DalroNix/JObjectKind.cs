/*
 * Lists six value kinds: object, array, string, number, boolean, null.
 */
using System;

namespace DalroNix
{
    public enum JObjectKind
    {
        Object,
        Array,
        String,
        Number,
        Boolean,
        Null
    }
}
