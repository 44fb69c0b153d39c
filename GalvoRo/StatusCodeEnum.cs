/*
 * Viewer states, numbered 0 to 4, that StatusChanged events report.
 */
namespace GalvoRo
{
    
    
    public enum StatusCodeEnum
    {
        
        Closed = 0,
        
        Opening = 1,
        
        Playing = 2,
        
        Paused = 3,
        
        Seeking = 4,
    }
}
