/*
 * An empty serializable class with no members, fields or behaviour.
 */
using System;

namespace Common
{
    [Serializable]
    public class ChoiceList
    {
    }
}
