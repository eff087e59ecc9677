/*
 * Lets managed code carry the Java annotation of the same name, and it holds no data.
 */
using System;
using Android.Runtime;

namespace Com.Belvitia.Api.Core
{
    [Annotation("com.belvitia.api.core.ExperimentalBetaApi")]
    public class ExperimentalBetaApiAttribute : Attribute
    {
        public ExperimentalBetaApiAttribute()
        {
        }
    }
}
