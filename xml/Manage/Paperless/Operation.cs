/*
 * Two-value enum telling an upload apart from a modification; with default numbering Upload is 0
 * and Modify is 1.
 */
namespace xml.Manage.Paperless
{
    public enum Operation
    {
        Upload,
        Modify
    }
}
