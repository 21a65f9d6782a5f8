/*
 * Captures pairs of property expressions, one over a source type and one over a target type, which
 * DuplicatorHelper.CopyProperties reads to copy values between them.
 */
using System;
using System.Linq.Expressions;

namespace ObjectManipulation
{
    public static class SourceTargetPair
    {
        /// <summary>
        /// The two arguments are never used; they only let the compiler infer S and T from existing
        /// objects.
        /// </summary>
        public static SourceTargetPair<S, T> Create<S, T>(S sourceIgnored, T targetIgnored)
        {
            return new SourceTargetPair<S, T>();
        }
    }

    public class SourceTargetPair<S, T>
    {
        public SourceTargetPropertyPair<S, T> CreatePair(Expression<Func<S, object>> sourceProperty, Expression<Func<T, object>> targetProperty)
        {
            return new SourceTargetPropertyPair<S, T>(sourceProperty, targetProperty);
        }
    }

    public class SourceTargetPropertyPair<S,T>
    {
        private readonly Expression<Func<S, object>> sourceProperty;
        private readonly Expression<Func<T, object>> targetProperty;

        public SourceTargetPropertyPair(Expression<Func<S, object>> sourceProperty, Expression<Func<T, object>> targetProperty)
        {
            this.sourceProperty = sourceProperty;
            this.targetProperty = targetProperty;
        }

        /// <summary>
        /// Leaves both expressions null; CopyProperties dereferences them, so a pair made this way
        /// cannot be passed to it.
        /// </summary>
        public SourceTargetPropertyPair()
        {
        }

        public Expression<Func<S, object>> SourceProperty
        {
            get { return sourceProperty; }
        }

        public Expression<Func<T, object>> TargetProperty
        {
            get { return targetProperty; }
        }
    }
}
