// Placeholder source script x2_def_userdef for the toolset stand-in.
