/*
 * Signals an invalid icon selection with a fixed message.
 */
using System;
namespace Gesturs.UI.IconLib.Exceptions
{
    public class InvalidIconSelectionException : Exception
    {
        public InvalidIconSelectionException():base("Selected Icon is invalid")
        {}
    }
}
