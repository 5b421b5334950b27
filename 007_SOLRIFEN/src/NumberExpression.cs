using System;
using HVBA;
using System.Runtime.InteropServices;

namespace SOLRIFEN
{
    /// <summary>
    /// This class represents numeric expressions.
    /// </summary>    
    /// <remarks>
    /// See <a href="page_expression_syntax.html">Expression syntax</a> for a description of numeric expressions.
    /// </remarks>
    [Guid("502c3e70-45b2-8ca9-4221-6c1a3612ab9f")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class NumberExpression : ConstantExpression
    {

        /// <summary>
        /// Set once by the constructor; it is never changed afterwards.
        /// </summary>
        private double value;
        internal NumberExpression(double number) {
            value = number;
        }

        /// <summary>
        /// Get the associated value.
        /// </summary>
        /// <returns>
        /// The value of this numeric expression.
        /// </returns>
        public double GetNumber()
        {
            return value;
        }
        
        /// <summary>
        /// Fixed operator tag for a number constant.
        /// </summary>
        public override Expression.Operator GetOperator()
        {
            return Expression.Operator.H_OPERATOR_NUMBER;
        }
        
        /// <summary>
        /// Builds a new native number expression on every call; a null result raises the engine's error.
        /// </summary>
        internal unsafe override void* CreateCPointer() {
            void* created = hcs_CApi.hcs_C.h_number_make_expression(value);
            ExceptionIxsazo.ThrowIfNull(created);
            return created;
        }

        
    }

}
