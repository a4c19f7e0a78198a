/*
 * Assembly-level attribute holding an integer product id that is fixed by the constructor;
 * AllowMultiple keeps its default of false, so an assembly carries at most one, read by
 * CurrentAssembly.ProductId.
 */
using System;

namespace Welrizo.Common.Reflection
{
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false)]
    public sealed class AssemblyProductIdAttribute : Attribute
    {
        private int productId;

        public AssemblyProductIdAttribute(int productId)
        {
            this.productId = productId;
        }

        public int ProductId
        {
            get { return productId; }
        }
    }
}
