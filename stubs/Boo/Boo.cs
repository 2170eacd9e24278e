// Stand-in for the pieces of the Boo runtime that code compiled from UnityScript uses: the
// generator base classes of a hand-written coroutine, the [DuckTyped] marker and the unboxing
// helper.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	/// <summary>A sequence whose enumerator is written by hand, state by state.</summary>
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		public abstract IEnumerator<T> GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	/// <summary>
	/// The enumerator's state machine: MoveNext switches on _state; Yield moves to a state and
	/// hands out a value, YieldDefault moves to a state with nothing to hand out.
	/// </summary>
	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;

		protected T _current;

		public T Current => _current;

		object IEnumerator.Current => _current;

		public abstract bool MoveNext();

		protected bool Yield(int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		protected void YieldDefault(int state)
		{
			_state = state;
			_current = default;
		}

		public void Reset() => _state = 0;

		public void Dispose() { }
	}

	/// <summary>Marks a member whose result is typed at run time.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class DuckTypedAttribute : Attribute
	{
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>A boxed number as an int; a null box fails, as a cast would.</summary>
		public static int UnboxInt32(object value) => ((IConvertible)value).ToInt32(null);
	}
}
