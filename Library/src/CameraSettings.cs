/*
 * Declares CameraSettings, a public class with no fields, methods or state.
 */
using System;

namespace Library
{
    public class CameraSettings
    {
    }
}
