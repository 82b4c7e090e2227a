// Stand-in for the ObjectTrackers package, written from what this site calls.
using System.Reflection;
using System.Text.Json;

namespace ObjectTrackers;

/// <summary>
/// Remembers the public properties of an object, and tells which of them have changed since.
/// </summary>
public class Track<T>
{
	private readonly T tracked;
	private readonly Dictionary<PropertyInfo, object> original;

	public Track(T obj)
	{
		tracked = obj;
		original = typeof(T).GetProperties().ToDictionary(property => property, property => property.GetValue(obj));
	}

	/// <summary>
	/// The changed properties with their old values, as a json array of one dictionary per tracked object.
	/// </summary>
	public string Before => Serialize(property => original[property]);

	/// <summary>
	/// The changed properties with their new values, as a json array of one dictionary per tracked object.
	/// </summary>
	public string After => Serialize(property => property.GetValue(tracked));

	public bool HasChanges() => Changed().Any();

	private IEnumerable<PropertyInfo> Changed() => original.Keys.Where(property => !Equals(original[property], property.GetValue(tracked)));

	private string Serialize(Func<PropertyInfo, object> value) => JsonSerializer.Serialize(new[] { Changed().ToDictionary(property => property.Name, value) });
}
