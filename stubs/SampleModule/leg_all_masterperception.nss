// Placeholder script leg_all_masterperception of the sample module.
