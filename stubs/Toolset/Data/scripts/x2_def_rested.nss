// Placeholder source script x2_def_rested for the toolset stand-in.
