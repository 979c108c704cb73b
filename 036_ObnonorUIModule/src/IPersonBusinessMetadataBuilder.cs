/*
 * Contract returning an array of types; it takes no input.
 */
using System;

namespace Obnonor.UIModule;

public interface IPersonBusinessMetadataBuilder
{
    Type[] GetPersonBusinessTypes();
}
