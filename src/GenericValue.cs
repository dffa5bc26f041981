// A value of type T held by reference, so that it can be pooled and changed in place.
public class GenericValue<T>
{
    public T Value;

    public GenericValue(T value) { Value = value; }
}
