/// <summary>
/// One row at a time of a query's result, as SqLiteHelper hands it to its callback.
/// </summary>
public interface IQueryResult
{
    bool Read();

    int GetInt(int index);

    string GetString(int index);

    int this[int index] { get; }
}
