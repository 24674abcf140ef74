/*
 * Checks that the Lua bindings of the Colorful image effects match their C# members. Every public
 * field of every effect is written from Lua and then checked on both sides. Apply must blit
 * through the effect's material, and a lookup filter must draw only with a strip-shaped texture.
 * Effects must also compare as Unity objects. Each test binds the objects it makes into the shared
 * state L, runs chunks with Run, and reads raised errors with Error.
 */
using System.Linq;
using Xunit;

public class ColorfulTests : LuaTest
{
	static System.Collections.Generic.IEnumerable<System.Type> Effects()
	{
		// Picks every type in the Colorful namespace of the assembly that holds BaseEffect, as
		// long as the type derives from MonoBehaviour.
		return typeof(Colorful.BaseEffect).Assembly.GetTypes().Where(t => t.Namespace == "Colorful" && typeof(UnityEngine.MonoBehaviour).IsAssignableFrom(t));
	}

	object Add(System.Type type)
	{
		// The component type is known only at run time, so AddComponent<T> is built by reflection.
		// It goes on a GameObject made through Make, so the object is destroyed after the test.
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
		// k counts members across all effects and also seeds each written value, so values change
		// from one field to the next.
		int k = 0;

		foreach (System.Type type in Effects())
		{
			object effect = Add(type);
			// A second instance of the same effect; enum values are read from it in Lua, so the
			// chunk holds a value of the enum's own type rather than a plain number.
			object donor = Add(type);
			L["e"] = effect;
			L["donor"] = donor;
			// Only fields declared by Colorful types are kept, which skips inherited engine
			// fields; each field's setter and getter are captured as delegates.
			var members = type.GetFields().Where(f => f.DeclaringType.Namespace == "Colorful").Select(f => (f.Name, f.FieldType, (System.Action<object, object>)f.SetValue, (System.Func<object, object>)f.GetValue));

			foreach ((string name, System.Type t, System.Action<object, object> set, System.Func<object, object> get) in members)
			{
				k++;
				object expected;
				string value;
				string same;

				if (t == typeof(float) || t == typeof(int))
				{
					// With k = 7, a float field gets 7.5 and an int field gets 7; the invariant
					// culture keeps a dot as the decimal sign in the chunk text.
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
					// Vector2 takes x and y, Vector3 takes x, y and z, and Color takes r, g, b and
					// a.
					string[] axes = t == typeof(UnityEngine.Color) ? new[] { "r", "g", "b", "a" } : new[] { "x", "y", "z" }.Take(t == typeof(UnityEngine.Vector2) ? 2 : 3).ToArray();
					// Parts step by 0.25 from k: with k = 10 a Color gets 10, 10.25, 10.5 and
					// 10.75.
					float[] parts = axes.Select((a, i) => k + i * 0.25f).ToArray();
					expected = t == typeof(UnityEngine.Color) ? new UnityEngine.Color(parts[0], parts[1], parts[2], parts[3]) : t == typeof(UnityEngine.Vector3) ? new UnityEngine.Vector3(parts[0], parts[1], parts[2]) : (object)new UnityEngine.Vector2(parts[0], parts[1]);
					value = "{" + string.Join(", ", axes.Select((a, i) => a + " = " + parts[i].ToString(System.Globalization.CultureInfo.InvariantCulture))) + "}";
					// Lua sends a table and reads back a new value, so the two are compared axis
					// by axis, as in r.x == v.x and r.y == v.y.
					same = string.Join(" and ", axes.Select(a => "r." + a + " == v." + a));
				}
				else if (t.IsEnum)
				{
					// Sets 1 on the donor, so the chunk's value expression, donor.Name, yields a
					// userdata of that enum; reading it back must give the very same Lua value.
					expected = System.Enum.ToObject(t, 1);
					set(donor, expected);
					value = "donor." + name;
					same = "rawequal(r, v)";
				}
				else
				{
					// Textures get a 256 by 16 Texture2D, shaders are looked up as Test/ plus the
					// field name, and any other type is default-constructed; the object is passed
					// in through the global v.
					expected = t == typeof(UnityEngine.Texture) || t == typeof(UnityEngine.Texture2D) ? new UnityEngine.Texture2D(256, 16) : t == typeof(UnityEngine.Shader) ? UnityEngine.Shader.Find("Test/" + name) : System.Activator.CreateInstance(t);
					L["v"] = expected;
					value = "v";
					same = "rawequal(r, v)";
				}

				try
				{
					// For a float field Amount with k = 3, the chunk reads: local v = 3.5 e.Amount
					// = v local r = e.Amount return r == v.
					object[] back = Run("local v = " + value + " e." + name + " = v local r = e." + name + " return " + same);

					if (!expected.Equals(get(effect)) || !(bool)back[0])
					{
						// If the C# field already holds the expected value, only the Lua read-back
						// failed; otherwise the write landed somewhere else.
						failures.Add(type.Name + "." + name + (expected.Equals(get(effect)) ? ": read back wrong" : ": written to the wrong member"));
					}
				}
				catch (LuaInterface.LuaException e)
				{
					// Binding errors are collected rather than thrown, so one bad member does not
					// hide the others.
					failures.Add(type.Name + "." + name + ": " + e.Message);
				}
			}
		}

		// An empty failure list alone would pass even if no member was visited, so the count
		// proves the loop really covered the effects.
		Assert.True(k > 150);
		Assert.Empty(failures);
	}

	[Fact]
	public void ApplyDrawsThroughTheEffectsMaterial()
	{
		Colorful.Negative effect = Make<Colorful.Negative>();
		UnityEngine.RenderTexture dst = new UnityEngine.RenderTexture(64, 64, 0);
		L["e"] = effect;
		UnityEngine.Texture2D src = new UnityEngine.Texture2D(64, 64);
		L["src"] = src;
		L["dst"] = dst;
		L["shader"] = UnityEngine.Shader.Find("Test/Other");

		// Apply must blit src into dst with the effect's own Material; the render texture records
		// its last blit for the checks below.
		Run("e:Apply(src, dst)");
		Assert.Same(effect.Material, dst.lastBlitMaterial);
		Assert.Same(src, dst.lastBlitSource);
		Assert.Equal("Hidden/Colorful/Negative", dst.lastBlitMaterial.shader.name);
		// Assigning a new Shader and applying again must show the new shader through ShaderSafe
		// and must build a Material other than the first one.
		Assert.Equal(true, Run("local first = e.Material e.Shader = shader e:Apply(src, dst) return rawequal(e.ShaderSafe, shader) and not rawequal(e.Material, first)")[0]);
		Assert.Same(UnityEngine.Shader.Find("Test/Other"), dst.lastBlitMaterial.shader);
		// self counts as argument 1, so the destination is argument 3 and must be a RenderTexture.
		Assert.Contains("bad argument #3 (UnityEngine.RenderTexture expected, got UnityEngine.Texture2D)", Error("e:Apply(src, src)"));
		Assert.Contains("no overload for method takes '2' arguments", Error("e:Apply(src)"));
		Assert.Contains("property 'Material' is read-only", Error("e.Material = e.Material"));
		Assert.Contains("property 'ShaderSafe' is read-only", Error("e.ShaderSafe = shader"));
	}

	[Fact]
	public void ALookupFilterDrawsThroughItsMaterialOnlyWithAValidStrip()
	{
		Colorful.LookupFilter3D filter = Make<Colorful.LookupFilter3D>();
		UnityEngine.RenderTexture dst = new UnityEngine.RenderTexture(64, 64, 0);
		L["f"] = filter;
		L["dst"] = dst;
		L["strip"] = new UnityEngine.Texture2D(256, 16);
		L["square"] = new UnityEngine.Texture2D(64, 64);

		// Only the 256 by 16 strip passes ValidDimensions; the square texture and nil both fail.
		Assert.Equal(new object[] { true, false, false }, Run("return f:ValidDimensions(strip), f:ValidDimensions(square), f:ValidDimensions(nil)"));
		Run("f.LookupTexture = square f:Apply(square, dst)");
		// With the square lookup texture, Apply draws nothing at all.
		Assert.Null(dst.lastBlitMaterial);
		Run("f.LookupTexture = strip f:Apply(square, dst)");
		Assert.Same(filter.Shader3DSafe, dst.lastBlitMaterial.shader);
		Run("f.ForceCompatibility = true f:Apply(square, dst)");
		// ForceCompatibility switches the draw from the 3D shader to the 2D one.
		Assert.Same(filter.Shader2DSafe, dst.lastBlitMaterial.shader);
		Assert.Contains("property 'Shader3DSafe' is read-only", Error("f.Shader3DSafe = nil"));
	}

	[Fact]
	public void EffectsCompareAsUnityObjects()
	{
		Colorful.Negative a = Make<Colorful.Negative>();
		Colorful.Negative b = Make<Colorful.Negative>();
		Colorful.Frost c = Make<Colorful.Frost>();
		L["a"] = a;
		L["b"] = b;
		L["c"] = c;

		// Two distinct live effects differ, and an effect equals itself.
		Assert.Equal(new object[] { false, true }, Run("return a == b, a == a"));
		UnityEngine.Object.Destroy(a);
		UnityEngine.Object.Destroy(c);
		// Once a and c are destroyed they compare equal to each other, as destroyed Unity objects
		// do, while a still differs from the live b.
		Assert.Equal(new object[] { false, true }, Run("return a == b, a == c"));
	}
}
