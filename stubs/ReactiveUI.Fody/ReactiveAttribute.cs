// Stand-in for ReactiveUI.Fody: the [Reactive] attribute. It marks an auto-property whose changes
// are raised; the projects that use it weave the raising with PropertyChanged.Fody.
using System;

namespace ReactiveUI.Fody.Helpers
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ReactiveAttribute : Attribute
    {
    }
}
