/*
 * Callback signature that takes one untyped object and returns nothing.
 */
namespace xml
{
    public delegate void RefreshParentHandler(object obj);
}
