/*
 * Declares the empty RenderDepth class, which carries only its type name.
 */
namespace Sylevik.Internals
{
    public class RenderDepth
    {
    }
}
