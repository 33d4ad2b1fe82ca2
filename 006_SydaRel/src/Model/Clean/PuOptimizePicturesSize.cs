/*
 * Picture-size category using only PuCleaner's counting and navigation.
 */
namespace SydaRel.Model.Clean
{
    class PuOptimizePicturesSize : PuCleaner
    {
    }
}
