using System.Collections.Generic;

/// <summary>
/// Triggers from the Todo table: Trigger(type, arg) answers the rows of that type and argument (the
/// things to do now); none means nothing is set to happen.
/// </summary>
public class CTrigger : LSingleton<CTrigger>
{
    public List<ECsvTodo> Trigger(ETriggerType type, int arg)
    {
        List<ECsvTodo> result = new List<ECsvTodo>();
        Dictionary<uint, ECsvBase> rows = LSingleton<MCsv>.Instance.GetDict<ECsvTodo>(null, null);
        if (rows == null)
            return result;
        foreach (ECsvBase row in rows.Values)
        {
            ECsvTodo todo = row as ECsvTodo;
            if (todo != null && todo.type == (int)type && todo.arg == arg)
                result.Add(todo);
        }
        return result;
    }
}
