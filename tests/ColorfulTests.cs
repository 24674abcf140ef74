using System.Linq;
using Xunit;

public class ColorfulTests : LuaTest
{
	static System.Collections.Generic.IEnumerable<System.Type> Effects()
	{
		return typeof(Colorful.BaseEffect).Assembly.GetTypes().Where(t => t.Namespace == "Colorful" && typeof(UnityEngine.MonoBehaviour).IsAssignableFrom(t));
	}

	object Add(System.Type type)
	{
		return typeof(UnityEngine.GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(Make<UnityEngine.Transform>().gameObject, null);
	}

	/// <summary>
	/// Every setting of every effect, written from Lua one at a time, reaches that member in C#
	/// and reads back the same in Lua.
	/// </summary>
	[Fact]
	public void EverySettingRoundTripsThroughItsWrap()
	{
		var failures = new System.Collections.Generic.List<string>();
		int k = 0;

		foreach (System.Type type in Effects())
		{
			object effect = Add(type);
			object donor = Add(type);
			L["e"] = effect;
			L["donor"] = donor;
			var members = type.GetFields().Where(f => f.DeclaringType.Namespace == "Colorful").Select(f => (f.Name, f.FieldType, (System.Action<object, object>)f.SetValue, (System.Func<object, object>)f.GetValue));

			foreach ((string name, System.Type t, System.Action<object, object> set, System.Func<object, object> get) in members)
			{
				k++;
				object expected;
				string value;
				string same;

				if (t == typeof(float) || t == typeof(int))
				{
					expected = t == typeof(float) ? (object)(k + 0.5f) : k;
					value = System.Convert.ToString(expected, System.Globalization.CultureInfo.InvariantCulture);
					same = "r == v";
				}
				else if (t == typeof(bool))
				{
					expected = true;
					value = "true";
					same = "r == v";
				}
				else if (t == typeof(UnityEngine.Vector2) || t == typeof(UnityEngine.Vector3) || t == typeof(UnityEngine.Color))
				{
					string[] axes = t == typeof(UnityEngine.Color) ? new[] { "r", "g", "b", "a" } : new[] { "x", "y", "z" }.Take(t == typeof(UnityEngine.Vector2) ? 2 : 3).ToArray();
					float[] parts = axes.Select((a, i) => k + i * 0.25f).ToArray();
					expected = t == typeof(UnityEngine.Color) ? new UnityEngine.Color(parts[0], parts[1], parts[2], parts[3]) : t == typeof(UnityEngine.Vector3) ? new UnityEngine.Vector3(parts[0], parts[1], parts[2]) : (object)new UnityEngine.Vector2(parts[0], parts[1]);
					value = "{" + string.Join(", ", axes.Select((a, i) => a + " = " + parts[i].ToString(System.Globalization.CultureInfo.InvariantCulture))) + "}";
					same = string.Join(" and ", axes.Select(a => "r." + a + " == v." + a));
				}
				else if (t.IsEnum)
				{
					expected = System.Enum.ToObject(t, 1);
					set(donor, expected);
					value = "donor." + name;
					same = "rawequal(r, v)";
				}
				else
				{
					expected = t == typeof(UnityEngine.Texture) || t == typeof(UnityEngine.Texture2D) ? new UnityEngine.Texture2D(256, 16) : t == typeof(UnityEngine.Shader) ? UnityEngine.Shader.Find("Test/" + name) : System.Activator.CreateInstance(t);
					L["v"] = expected;
					value = "v";
					same = "rawequal(r, v)";
				}

				try
				{
					object[] back = Run("local v = " + value + " e." + name + " = v local r = e." + name + " return " + same);

					if (!expected.Equals(get(effect)) || !(bool)back[0])
					{
						failures.Add(type.Name + "." + name + (expected.Equals(get(effect)) ? ": read back wrong" : ": written to the wrong member"));
					}
				}
				catch (LuaInterface.LuaException e)
				{
					failures.Add(type.Name + "." + name + ": " + e.Message);
				}
			}
		}

		Assert.True(k > 150);
		Assert.Empty(failures);
	}
}
