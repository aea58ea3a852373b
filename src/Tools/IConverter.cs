/*
 * Generic contract for turning a value of one type into another.
 */
using System;

namespace Engine_6.Tools
{
    public interface IConverter<TFrom, TTo>
    {
        TTo Convert(TFrom target);
    }
}
