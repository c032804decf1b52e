// The sample wolf's own OnDeath script (placeholder).
void main()
{
}
