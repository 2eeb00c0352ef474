/// <summary>
/// Something with a radius (an area, a light, a trigger) that other components size themselves by.
/// </summary>
public interface IRadiusProvider
{
    float Radius { get; }
}
