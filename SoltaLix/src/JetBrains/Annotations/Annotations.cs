using System;

namespace JetBrains.Annotations
{
	#region StringFormatMethodAttribute
	/// <summary>
	/// Marks a method whose named parameter is a format string, letting analysis check its
	/// arguments.
	/// </summary>
	[AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class StringFormatMethodAttribute : Attribute
	{
		public StringFormatMethodAttribute(string formatParameterName)
		{
			myFormatParameterName = formatParameterName;
		}

		private readonly string myFormatParameterName;

		public string FormatParameterName
		{
			get { return myFormatParameterName; }
		}
	}
	#endregion

	#region Assertions

	/// <summary>
	/// Marks a parameter that must hold the name of a parameter of the calling method.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter)]
	public sealed class InvokerParameterNameAttribute : Attribute
	{
	}

	/// <summary>
	/// Indicates that marked method is assertion method, i.e. it halts the control flow if one of the conditions is satisfied.
	/// To set the condition, mark one of the parameters with <see cref="AssertionConditionAttribute"/> attribute
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class AssertionMethodAttribute : Attribute
	{
	}

	/// <summary>
	/// Marks which parameter of an assertion method holds the condition, and what condition halts
	/// control flow.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter, AllowMultiple = false, Inherited = true)]
	public sealed class AssertionConditionAttribute : Attribute
	{
		private readonly AssertionConditionType myConditionType;

		public AssertionConditionAttribute(AssertionConditionType conditionType)
		{
			myConditionType = conditionType;
		}

		public AssertionConditionType ConditionType
		{
			get { return myConditionType; }
		}
	}

	/// <summary>
	/// Indicates that marked method unconditionally terminates control flow execution.
	/// For example, it could unconditionally throws exception
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
	public sealed class TerminatesProgramAttribute : Attribute
	{
	}

	/// <summary>
	/// Conditions an assertion parameter can be checked against.
	/// </summary>
	public enum AssertionConditionType
	{
		IS_TRUE = 0,
		IS_FALSE = 1,
		IS_NULL = 2,
		IS_NOT_NULL = 3,
	}
	#endregion

	#region Null/NotNull Attributes

	/// <summary>
	/// The marked element's value may be null, so callers should check it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Delegate, AllowMultiple = false, Inherited = true)]
	public sealed class CanBeNullAttribute : Attribute
	{
	}

	/// <summary>
	/// The marked element's value is never expected to be null.
	/// </summary>
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Delegate, AllowMultiple = false, Inherited = true)]
	public sealed class NotNullAttribute : Attribute
	{
	}
	#endregion

	#region CannotApplyEqualityOperatorAttribute
	
	/// <summary>
	/// Values of the marked type should not be compared with == or !=.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = false, Inherited = true)]
	public sealed class CannotApplyEqualityOperatorAttribute : Attribute
	{
	}
	#endregion

	#region UsedImplicitlyAttribute
	/// <summary>
	/// Should be used on attributes and causes ReSharper not to mark symbols marked with such attributes as "has no usages".
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = false)]
	public class UsedImplicitlyAttribute : Attribute
	{
		public UsedImplicitlyAttribute()
			: this(ImplicitUseFlags.Default)
		{
		}

		public UsedImplicitlyAttribute(ImplicitUseFlags flags)
		{
			Flags = flags;
		}

		[UsedImplicitly]
		public ImplicitUseFlags Flags { get; private set; }
	}

	/// <summary>
	/// Gives a typehint to ReSharper that all inherited classes are considered implicitly used
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
	public class MeansImplicitUseAttribute : Attribute
	{
		[UsedImplicitly]
		public MeansImplicitUseAttribute()
			: this(ImplicitUseFlags.Default)
		{
		}

		[UsedImplicitly]
		public MeansImplicitUseAttribute(ImplicitUseFlags flags)
		{
			Flags = flags;
		}

		[UsedImplicitly]
		public ImplicitUseFlags Flags { get; private set; }
	}

	/// <summary>
	/// Flags, so values can be combined; Default is the empty set.
	/// </summary>
	[Flags]
	public enum ImplicitUseFlags
	{
		Default = 0,
		IncludeMembers = 1,
	}
	#endregion
}
