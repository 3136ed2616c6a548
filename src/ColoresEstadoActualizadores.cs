/*
 * Four status colors numbered 0 to 3, from Grey up to Green.
 */
namespace DorteDor
{
    public enum ColoresEstadoActualizadores
    {
        Grey = 0,
        Red = 1,
        Yellow = 2,
        Green = 3
    }
}
