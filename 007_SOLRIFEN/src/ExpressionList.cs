/*
 * Ordered list of Expression objects that also implements HVBA.IExpressionList, whose members
 * forward to the inherited List<Expression> methods. Internal constructors build lists of one to
 * four expressions in argument order, which the expression classes use to pass operands to their
 * base. The copy constructor appends another list's items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace SOLRIFEN
{
    [ComDefaultInterface(typeof(HVBA.IExpressionList)), ClassInterface(ClassInterfaceType.None), Guid("3c48a1eb-8523-b3a5-98a2-0a1c30d7f181")]
    public class ExpressionList : System.Collections.Generic.List<Expression>, HVBA.IExpressionList
    {
        public ExpressionList() : base()
        {
        }
        internal ExpressionList(ExpressionList list) : base()
        {
                        // Appends the other list's items in their existing order; a null list
                        // makes AddRange throw ArgumentNullException.
                        this.AddRange(list);
        }
        internal ExpressionList(Expression e1) : base()
        {
            this.Add(e1);
        }
        internal ExpressionList(Expression e1, Expression e2) : base()
        {
            this.Add(e1);
            this.Add(e2);
        }
        internal ExpressionList(Expression e1, Expression e2, Expression e3) : base()
        {
            this.Add(e1);
            this.Add(e2);
            this.Add(e3);
        }
        internal ExpressionList(Expression e1, Expression e2, Expression e3, Expression e4) : base()
        {
            this.Add(e1);
            this.Add(e2);
            this.Add(e3);
            this.Add(e4);
        }
        /** @deprecated
  * @brief Standard Microsoft IEnumerable GetEnumerator
  * @see http://support.microsoft.com/default.aspx kbid=319077
  */
        public IEnumerator GetEnumerator()
        {
            // List<Expression>.GetEnumerator returns a struct enumerator, so this cast boxes it
            // into the non-generic IEnumerator; this public method hides the inherited one.
            return (IEnumerator)base.GetEnumerator();
        }
        /// <summary>
        /// Explicit interface indexer that forwards to the list; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException from List.
        /// </summary>
        Expression HVBA.IExpressionList.this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                base[index] = value;
            }
        }
        int HVBA.IExpressionList.IndexOf(Expression item, int index)
        {
            // This call binds to List.IndexOf through the class type, not to this explicit member,
            // so it does not recurse; it returns -1 when the item is not found from index onward.
            return this.IndexOf(item, index);
        }
        int HVBA.IExpressionList.IndexOf(Expression item, int index, int count)
        {
            return this.IndexOf(item, index, count);
        }
        void HVBA.IExpressionList.Reverse()
        {
            // Calls the parameterless List.Reverse, which reverses the list in place, for example
            // [a, b, c] becomes [c, b, a].
            this.Reverse();
        }
    };
};
