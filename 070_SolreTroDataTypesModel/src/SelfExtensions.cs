namespace SolreTro.DataTypes.Model;

/// <summary>
/// Lets a new object be set up inline: <c>new Money().Self(s => s.SetDefaults())</c>.
/// </summary>
public static class SelfExtensions
{
    /// <summary>
    /// Runs the action on the instance and returns the same instance.
    /// </summary>
    public static T Self<T>(this T instance, Action<T> action)
    {
        action(instance);
        return instance;
    }
}
