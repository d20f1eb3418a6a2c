/// <summary>
/// Empty class with only a no-argument constructor and no fields.
/// </summary>
public class DataType {
    public DataType() { 
    
    }

}
