namespace ACS
{
    // An action with a speed (the skills are such actions).
    public class SetSpeed : AC
    {
        public float sp = 1f;
    }
}
